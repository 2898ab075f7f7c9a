/*
 * Wraps a Java polygon bucket class and its nested Renderer and Shader classes so C# code can use
 * them through JNI. Each member looks up a JNI field or method ID the first time it is used and
 * caches it in a static field. It then reads, writes or calls the Java member on the wrapped
 * handle, or on the class for static members. All lookups resolve against class_ref, which finds
 * and caches the Java class handle. Array arguments are copied into new Java arrays, and their
 * contents are copied back after the call.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Renderer.Bucket {

    /// <java-name>
    /// org/jalmerel/renderer/bucket/PolygonBucket
    /// </java-name>
    [global::Android.Runtime.Register ("org/jalmerel/renderer/bucket/PolygonBucket", DoNotGenerateAcw=true)]
    public sealed class PolygonBucket : global::Org.Jalmerel.Renderer.Bucket.RenderBucket {

        /// <summary>
        /// Cached JNI field ID for the Java instance field "area". Zero means it has not been
        /// looked up yet; the getter and the setter both fill it on their first use.
        /// </summary>
        static IntPtr area_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='PolygonBucket']/field[@name='area']"
        [global::Android.Runtime.Register ("area")]
        public global::Org.Jalmerel.Theme.Styles.AreaStyle Area {
            get {
                if (area_jfieldId == IntPtr.Zero)
                    area_jfieldId = JNIEnv.GetFieldID (class_ref, "area", "Lorg/jalmerel/theme/styles/AreaStyle;");
                // TransferLocalRef hands the local reference returned by GetObjectField to the
                // wrapper lookup, so the caller does not delete it.
                return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.AreaStyle> (JNIEnv.GetObjectField (Handle, area_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (area_jfieldId == IntPtr.Zero)
                    area_jfieldId = JNIEnv.GetFieldID (class_ref, "area", "Lorg/jalmerel/theme/styles/AreaStyle;");
                // The managed wrapper is turned into a local JNI reference that must be freed. The
                // finally block deletes it even if SetField throws.
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, area_jfieldId, local_value);
                } finally {
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }
        }

        /// <summary>
        /// These are C# constants, so their values are compiled into calling code. A caller only
        /// picks up a changed value when it is rebuilt.
        /// </summary>
        [global::Android.Runtime.Register ("CLIP_DEPTH")]
        public const int ClipDepth = 2;

        [global::Android.Runtime.Register ("CLIP_STENCIL")]
        public const int ClipStencil = 1;

        [global::Android.Runtime.Register ("CLIP_TEST_DEPTH")]
        public const int ClipTestDepth = 3;

        /// <summary>
        /// Cached static field ID. "Z" is the JNI type signature for a Java boolean.
        /// </summary>
        static IntPtr enableTexture_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='PolygonBucket']/field[@name='enableTexture']"
        [global::Android.Runtime.Register ("enableTexture")]
        public static bool EnableTexture {
            get {
                if (enableTexture_jfieldId == IntPtr.Zero)
                    enableTexture_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "enableTexture", "Z");
                // This reads a static field on the class, so the value is shared by every
                // PolygonBucket rather than stored per instance.
                return JNIEnv.GetStaticBooleanField (class_ref, enableTexture_jfieldId);
            }
            set {
                if (enableTexture_jfieldId == IntPtr.Zero)
                    enableTexture_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "enableTexture", "Z");
                JNIEnv.SetStaticField (class_ref, enableTexture_jfieldId, value);
            }
        }

        /// <summary>
        /// Holds the Java class handle that FindClass fills on first use. The new modifier hides
        /// the base class member of the same name, so this type resolves its own Java class and not
        /// RenderBucket's.
        /// </summary>
        internal static new IntPtr java_class_handle;
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("org/jalmerel/renderer/bucket/PolygonBucket", ref java_class_handle);
            }
        }

        /// <summary>
        /// Returns this type's own Java class and C# type instead of the base class's values.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (PolygonBucket); }
        }

        /// <summary>
        /// Wraps an existing Java object handle. The transfer value tells the wrapper how to treat
        /// ownership of that reference.
        /// </summary>
        internal PolygonBucket (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_addPolygon_arrayFarrayI;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='PolygonBucket']/method[@name='addPolygon' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='int[]']]"
        [global::Android.Runtime.Register ("addPolygon", "([F[I)V", "")]
        public unsafe void AddPolygon (float[] points, int[] index)
        {
            // The method is looked up by the signature ([F[I)V, which takes a float array and an
            // int array and returns void. This separates it from the GeometryBuffer overload with
            // the same name.
            if (id_addPolygon_arrayFarrayI == IntPtr.Zero)
                id_addPolygon_arrayFarrayI = JNIEnv.GetMethodID (class_ref, "addPolygon", "([F[I)V");
            // Both managed arrays are copied into new Java arrays before the call, and the two
            // local references are released in the finally block.
            IntPtr native_points = JNIEnv.NewArray (points);
            IntPtr native_index = JNIEnv.NewArray (index);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_points);
                __args [1] = new JValue (native_index);
                JNIEnv.CallVoidMethod (Handle, id_addPolygon_arrayFarrayI, __args);
            } finally {
                // Copying back after the call makes any in-place changes the Java method made
                // visible in the caller's array. It then frees the local array reference. A null
                // array is skipped because there is no managed array to copy into.
                if (points != null) {
                    JNIEnv.CopyArray (native_points, points);
                    JNIEnv.DeleteLocalRef (native_points);
                }
                if (index != null) {
                    JNIEnv.CopyArray (native_index, index);
                    JNIEnv.DeleteLocalRef (native_index);
                    GC.KeepAlive (points);
                    GC.KeepAlive (index);
                }
            }
        }

        static IntPtr id_addPolygon_Lorg_jalmerel_core_GeometryBuffer_;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='PolygonBucket']/method[@name='addPolygon' and count(parameter)=1 and parameter[1][@type='org.jalmerel.core.GeometryBuffer']]"
        [global::Android.Runtime.Register ("addPolygon", "(Lorg/jalmerel/core/GeometryBuffer;)V", "")]
        public unsafe void AddPolygon (global::Org.Jalmerel.Core.GeometryBuffer geom)
        {
            if (id_addPolygon_Lorg_jalmerel_core_GeometryBuffer_ == IntPtr.Zero)
                id_addPolygon_Lorg_jalmerel_core_GeometryBuffer_ = JNIEnv.GetMethodID (class_ref, "addPolygon", "(Lorg/jalmerel/core/GeometryBuffer;)V");
            // The argument block lives on the stack, so it needs no freeing and is gone when the
            // method returns.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (geom);
            JNIEnv.CallVoidMethod (Handle, id_addPolygon_Lorg_jalmerel_core_GeometryBuffer_, __args);
            // Keeps the geom wrapper reachable until the Java call has returned, so its handle
            // stays valid for the whole call.
            GC.KeepAlive (geom);
        }

        /// <java-name>
        /// org/jalmerel/renderer/bucket/PolygonBucket$Renderer
        /// </java-name>
        [global::Android.Runtime.Register ("org/jalmerel/renderer/bucket/PolygonBucket$Renderer", DoNotGenerateAcw=true)]
        public sealed class Renderer : global::Java.Lang.Object {

            /// <summary>
            /// A compile-time constant that carries the value of the Java field CLIP_BIT, which is
            /// 128.
            /// </summary>
            [global::Android.Runtime.Register ("CLIP_BIT")]
            public const int ClipBit = 128;

            /// <summary>
            /// Class handle cache for the nested Java class PolygonBucket$Renderer, filled on the
            /// first read of class_ref.
            /// </summary>
            internal static new IntPtr java_class_handle;

            new internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("org/jalmerel/renderer/bucket/PolygonBucket$Renderer", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (Renderer); }
            }

            internal Renderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            static IntPtr id_clip_Lorg_jalmerel_renderer_GLMatrix_I;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='PolygonBucket$Renderer']/method[@name='clip' and count(parameter)=2 and parameter[1][@type='org.jalmerel.renderer.GLMatrix'] and parameter[2][@type='int']]"
            [global::Android.Runtime.Register ("clip", "(Lorg/jalmerel/renderer/GLMatrix;I)V", "")]
            public static unsafe void Clip (global::Org.Jalmerel.Renderer.GLMatrix mvp, int clipMode)
            {
                // Static Java methods are looked up with GetStaticMethodID and called on the class
                // handle, not on an instance. None of the Renderer methods needs a Renderer
                // object.
                if (id_clip_Lorg_jalmerel_renderer_GLMatrix_I == IntPtr.Zero)
                    id_clip_Lorg_jalmerel_renderer_GLMatrix_I = JNIEnv.GetStaticMethodID (class_ref, "clip", "(Lorg/jalmerel/renderer/GLMatrix;I)V");
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (mvp);
                // clipMode is passed as a plain int. The wrapper does not check it against the
                // ClipStencil, ClipDepth or ClipTestDepth constants, so any value reaches Java.
                __args [1] = new JValue (clipMode);
                JNIEnv.CallStaticVoidMethod  (class_ref, id_clip_Lorg_jalmerel_renderer_GLMatrix_I, __args);
                GC.KeepAlive (mvp);
            }

            static IntPtr id_draw_Lorg_jalmerel_renderer_bucket_RenderBucket_Lorg_jalmerel_renderer_GLViewport_FZ;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='PolygonBucket$Renderer']/method[@name='draw' and count(parameter)=4 and parameter[1][@type='org.jalmerel.renderer.bucket.RenderBucket'] and parameter[2][@type='org.jalmerel.renderer.GLViewport'] and parameter[3][@type='float'] and parameter[4][@type='boolean']]"
            [global::Android.Runtime.Register ("draw", "(Lorg/jalmerel/renderer/bucket/RenderBucket;Lorg/jalmerel/renderer/GLViewport;FZ)Lorg/jalmerel/renderer/bucket/RenderBucket;", "")]
            public static unsafe global::Org.Jalmerel.Renderer.Bucket.RenderBucket Draw (global::Org.Jalmerel.Renderer.Bucket.RenderBucket buckets, global::Org.Jalmerel.Renderer.GLViewport v, float div, bool first)
            {
                // The signature covers all four parameters, a RenderBucket, a GLViewport, a float
                // and a boolean, and a RenderBucket return type.
                if (id_draw_Lorg_jalmerel_renderer_bucket_RenderBucket_Lorg_jalmerel_renderer_GLViewport_FZ == IntPtr.Zero)
                    id_draw_Lorg_jalmerel_renderer_bucket_RenderBucket_Lorg_jalmerel_renderer_GLViewport_FZ = JNIEnv.GetStaticMethodID (class_ref, "draw", "(Lorg/jalmerel/renderer/bucket/RenderBucket;Lorg/jalmerel/renderer/GLViewport;FZ)Lorg/jalmerel/renderer/bucket/RenderBucket;");
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (buckets);
                __args [1] = new JValue (v);
                __args [2] = new JValue (div);
                __args [3] = new JValue (first);
                // The returned object reference is wrapped as a RenderBucket, and the wrapper
                // takes over the local reference. This happens before the KeepAlive calls, so the
                // arguments stay reachable until the result is in hand.
                global::Org.Jalmerel.Renderer.Bucket.RenderBucket __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.RenderBucket> (JNIEnv.CallStaticObjectMethod  (class_ref, id_draw_Lorg_jalmerel_renderer_bucket_RenderBucket_Lorg_jalmerel_renderer_GLViewport_FZ, __args), JniHandleOwnership.TransferLocalRef);
                // Only the two object arguments need KeepAlive. The float and boolean were passed
                // by value inside the JValue block.
                GC.KeepAlive (buckets);
                GC.KeepAlive (v);
                return __ret;
            }

            static IntPtr id_drawOver_Lorg_jalmerel_renderer_GLMatrix_IF;
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='PolygonBucket$Renderer']/method[@name='drawOver' and count(parameter)=3 and parameter[1][@type='org.jalmerel.renderer.GLMatrix'] and parameter[2][@type='int'] and parameter[3][@type='float']]"
            [global::Android.Runtime.Register ("drawOver", "(Lorg/jalmerel/renderer/GLMatrix;IF)V", "")]
            public static unsafe void DrawOver (global::Org.Jalmerel.Renderer.GLMatrix mvp, int color, float alpha)
            {
                if (id_drawOver_Lorg_jalmerel_renderer_GLMatrix_IF == IntPtr.Zero)
                    id_drawOver_Lorg_jalmerel_renderer_GLMatrix_IF = JNIEnv.GetStaticMethodID (class_ref, "drawOver", "(Lorg/jalmerel/renderer/GLMatrix;IF)V");
                // mvp, color and alpha go into a three-slot argument block in the same order as
                // the JNI signature (Lorg/jalmerel/renderer/GLMatrix;IF)V. Reordering the slots
                // would pass values to the wrong Java parameters.
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (mvp);
                // color is passed to Java as the int it is given, with no conversion.
                __args [1] = new JValue (color);
                __args [2] = new JValue (alpha);
                JNIEnv.CallStaticVoidMethod  (class_ref, id_drawOver_Lorg_jalmerel_renderer_GLMatrix_IF, __args);
                GC.KeepAlive (mvp);
            }

        }

        /// <java-name>
        /// org/jalmerel/renderer/bucket/PolygonBucket$Shader
        /// </java-name>
        [global::Android.Runtime.Register ("org/jalmerel/renderer/bucket/PolygonBucket$Shader", DoNotGenerateAcw=true)]
        public class Shader : global::Org.Jalmerel.Renderer.GLShader {

            /// <summary>
            /// Separate class handle cache for PolygonBucket$Shader. It hides the inherited
            /// GLShader member so lookups use the nested Java class.
            /// </summary>
            internal static new IntPtr java_class_handle;

            new internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("org/jalmerel/renderer/bucket/PolygonBucket$Shader", ref java_class_handle);
                }
            }

            /// <summary>
            /// ThresholdClass and ThresholdType return Shader's own Java class and C# type.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (Shader); }
            }

            /// <summary>
            /// The constructor is protected because Shader is not sealed. Only subclasses can wrap
            /// an existing Java handle through it.
            /// </summary>
            protected Shader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        }
    }
}
