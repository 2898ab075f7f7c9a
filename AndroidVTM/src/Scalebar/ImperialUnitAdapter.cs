/*
 * Wraps a Java scale-bar unit adapter so managed code can call it through JNI. The class
 * reference, the field ID and the method IDs are each looked up on first use and cached in static
 * fields, so later calls skip the lookup. Each member then invokes the Java method on the peer
 * object behind Handle. It converts the returned local reference into a managed double, int array,
 * string or wrapper object.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Org.Jalmerel.Scalebar {
    [global::Android.Runtime.Register("org/jalmerel/scalebar/ImperialUnitAdapter", DoNotGenerateAcw=true)]
    public sealed class ImperialUnitAdapter : global::Java.Lang.Object, global::Org.Jalmerel.Scalebar.IDistanceUnitAdapter {
        /// <summary>
        /// Cached JNI field ID of the Java static INSTANCE field; zero means it has not been
        /// resolved yet.
        /// </summary>
        static IntPtr INSTANCE_jfieldId;
        [global::Android.Runtime.Register ("INSTANCE")]
        public static global::Org.Jalmerel.Scalebar.ImperialUnitAdapter Instance {
            get {
                // Only the field ID is cached; the field's value is read from Java again on every
                // access to Instance.
                if (INSTANCE_jfieldId == IntPtr.Zero)
                    INSTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lorg/jalmerel/scalebar/ImperialUnitAdapter;");
                // TransferLocalRef hands the local reference from GetStaticObjectField over to the
                // returned wrapper, which becomes responsible for releasing it.
                return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.ImperialUnitAdapter> (JNIEnv.GetStaticObjectField (class_ref, INSTANCE_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// FindClass fills this through ref, so the lookup by class name happens only while it is
        /// still zero.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("org/jalmerel/scalebar/ImperialUnitAdapter", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (ImperialUnitAdapter); }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer states who owns the javaReference handle being
        /// passed in.
        /// </summary>
        internal ImperialUnitAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_getMeterRatio;
        public double MeterRatio {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.scalebar']/class[@name='ImperialUnitAdapter']/method[@name='getMeterRatio' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getMeterRatio", "()D", "GetGetMeterRatioHandler")]
            get {
                // Resolved against class_ref with signature ()D, a method taking no arguments and
                // returning a double.
                if (id_getMeterRatio == IntPtr.Zero)
                    id_getMeterRatio = JNIEnv.GetMethodID (class_ref, "getMeterRatio", "()D");
                return JNIEnv.CallDoubleMethod (this.Handle, id_getMeterRatio);
            }
        }

        static IntPtr id_getScaleBarValues;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.scalebar']/class[@name='ImperialUnitAdapter']/method[@name='getScaleBarValues' and count(parameter)=0]"
        [global::Android.Runtime.Register ("getScaleBarValues", "()[I", "")]
        public unsafe int[] GetScaleBarValues ()
        {
            if (id_getScaleBarValues == IntPtr.Zero)
                id_getScaleBarValues = JNIEnv.GetMethodID (class_ref, "getScaleBarValues", "()[I");
            // The Java int[] comes back as a local reference; GetArray turns it into a managed
            // int[] and takes over releasing the reference.
            return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (this.Handle, id_getScaleBarValues), JniHandleOwnership.TransferLocalRef, typeof (int));
        }

        static IntPtr id_getScaleText_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.scalebar']/class[@name='ImperialUnitAdapter']/method[@name='getScaleText' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register ("getScaleText", "(I)Ljava/lang/String;", "")]
        public unsafe string GetScaleText (int mapScaleValue)
        {
            if (id_getScaleText_I == IntPtr.Zero)
                id_getScaleText_I = JNIEnv.GetMethodID (class_ref, "getScaleText", "(I)Ljava/lang/String;");
            // One stack-allocated JValue slot carries the single int argument and lives only until
            // this method returns.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (mapScaleValue);
            // The returned java.lang.String local reference is converted to a managed string and
            // released by GetString.
            return JNIEnv.GetString (JNIEnv.CallObjectMethod (this.Handle, id_getScaleText_I, __args), JniHandleOwnership.TransferLocalRef);
        }

    }
}
