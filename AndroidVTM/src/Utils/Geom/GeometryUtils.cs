/*
 * Exposes the static methods of a Java geometry class to C# by forwarding each call over JNI.
 * Every static method follows the same path. It looks up the Java method ID once and caches it. It
 * converts managed arguments into Java values and calls the method through class_ref. It then
 * converts the result back. For array parameters, a finally block copies the Java array's contents
 * back into the caller's array and deletes the local reference, so writes the Java side makes to
 * an argument become visible in C#. The state shared between calls is the cached class handle and
 * one method ID field per Java overload.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Jalmerel.Utils.Geom
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='GeometryUtils']"
    [global::Android.Runtime.Register("org/jalmerel/utils/geom/GeometryUtils", DoNotGenerateAcw=true)]
    public sealed class GeometryUtils : global::Java.Lang.Object {
        /// <summary>
        /// Cache slot passed by ref to JNIEnv.FindClass. After the first lookup fills it, later
        /// reads of class_ref reuse the stored handle instead of searching for the class again.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Every method ID lookup and every static call below goes through this handle, so the
        /// first call to any method here triggers the class lookup.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass("org/jalmerel/utils/geom/GeometryUtils", ref java_class_handle);
            }
        }

        /// <summary>
        /// Tells the Java.Lang.Object base which Java class this binding corresponds to. It returns
        /// the same cached handle the static calls use.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Pairs with ThresholdClass by reporting the managed type that corresponds to that Java
        /// class.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (GeometryUtils); }
        }

        /// <summary>
        /// Wraps an existing Java reference, with transfer stating how ownership of that handle is
        /// handled. It is internal, so code outside the assembly can't construct instances; every
        /// public method here is static and needs no instance.
        /// </summary>
        internal GeometryUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
        }

        /// <summary>
        /// Method ID for the six-float overload of area. It stays zero until the first call looks
        /// it up and is reused afterwards. Each overload needs its own field because a JNI method
        /// ID belongs to one exact signature.
        /// </summary>
        static IntPtr id_area_FFFFFF;

        [global::Android.Runtime.Register ("area", "(FFFFFF)F", "")]
        public static unsafe float Area (float ax, float ay, float bx, float by, float cx, float cy)
        {
            // Lazy lookup on first use. The signature (FFFFFF)F means six float parameters and a
            // float result, and it must match the Java declaration exactly for the lookup to
            // succeed.
            if (id_area_FFFFFF == IntPtr.Zero)
                id_area_FFFFFF = JNIEnv.GetStaticMethodID (class_ref, "area", "(FFFFFF)F");
            // Arguments are packed on the stack in Java parameter order: ax, ay, bx, by, cx, cy.
            // Scalars need no conversion or release, so this overload has no try/finally.
            JValue* __args = stackalloc JValue[6];
            __args [0] = new JValue (ax);
            __args [1] = new JValue (ay);
            __args [2] = new JValue (bx);
            __args [3] = new JValue (by);
            __args [4] = new JValue (cx);
            __args [5] = new JValue (cy);
            // The float variant of the static call matches the trailing F of the signature; the
            // result is returned unchanged.
            float __ret = JNIEnv.CallStaticFloatMethod  (class_ref, id_area_FFFFFF, __args);
            return __ret;
        }

        /// <summary>
        /// Separate ID for the array overload of area, since ([FIII)F differs from the six-float
        /// signature even though the Java name is the same.
        /// </summary>
        static IntPtr id_area_arrayFIII;

        [global::Android.Runtime.Register ("area", "([FIII)F", "")]
        public static unsafe float Area (float[] a, int p1, int p2, int p3)
        {
            if (id_area_arrayFIII == IntPtr.Zero)
                id_area_arrayFIII = JNIEnv.GetStaticMethodID (class_ref, "area", "([FIII)F");
            // Creates a Java float array holding a's elements and returns a local reference to it.
            // The Java method works on that array, which is why the finally block copies it back
            // afterwards.
            IntPtr native_a = JNIEnv.NewArray (a);
            float __ret;
            try {
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (native_a);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (p3);
                __ret = JNIEnv.CallStaticFloatMethod  (class_ref, id_area_arrayFIII, __args);
            } finally {
                // Runs even when the Java call throws. The copy-back makes any writes to the array
                // visible in a. Deleting the local reference stops repeated calls from filling the
                // JNI local reference table. A null a skips both steps.
                if (a != null) {
                    JNIEnv.CopyArray (native_a, a);
                    JNIEnv.DeleteLocalRef (native_a);
                }
            }
            // Keeps a reachable until the native call and the copy-back have finished.
            GC.KeepAlive (a);
            return __ret;
        }

        /// <summary>
        /// ID for bisectionNorm2D, whose signature ([F[F)[F takes two float arrays and returns a
        /// new float array.
        /// </summary>
        static IntPtr id_bisectionNorm2D_arrayFarrayF;

        [global::Android.Runtime.Register ("bisectionNorm2D", "([F[F)[F", "")]
        public static unsafe float[] BisectionNorm2D (float[] v1, float[] v2)
        {
            if (id_bisectionNorm2D_arrayFarrayF == IntPtr.Zero)
                id_bisectionNorm2D_arrayFarrayF = JNIEnv.GetStaticMethodID (class_ref, "bisectionNorm2D", "([F[F)[F");
            // Both inputs become separate Java arrays before the call. Each gets its own copy-back
            // and release in the finally block.
            IntPtr native_v1 = JNIEnv.NewArray (v1);
            IntPtr native_v2 = JNIEnv.NewArray (v2);
            float[] __ret;
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_v1);
                __args [1] = new JValue (native_v2);
                // The Java float[] result becomes a managed float[]. TransferLocalRef passes
                // ownership of the returned local reference to GetArray, so it is released there
                // rather than in the finally block.
                __ret = (float[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_bisectionNorm2D_arrayFarrayF, __args), JniHandleOwnership.TransferLocalRef, typeof (float));
            } finally {
                // Each argument is checked independently, so a null v1 doesn't stop v2 from being
                // copied back and released, and the reverse.
                if (v1 != null) {
                    JNIEnv.CopyArray (native_v1, v1);
                    JNIEnv.DeleteLocalRef (native_v1);
                }
                if (v2 != null) {
                    JNIEnv.CopyArray (native_v2, v2);
                    JNIEnv.DeleteLocalRef (native_v2);
                }
            }
            GC.KeepAlive (v1);
            GC.KeepAlive (v2);
            return __ret;
        }

        /// <summary>
        /// ID for diffVec, which shares the ([F[F)[F shape of bisectionNorm2D and uses the same
        /// marshalling steps.
        /// </summary>
        static IntPtr id_diffVec_arrayFarrayF;

        [global::Android.Runtime.Register ("diffVec", "([F[F)[F", "")]
        public static unsafe float[] DiffVec (float[] a, float[] b)
        {
            if (id_diffVec_arrayFarrayF == IntPtr.Zero)
                id_diffVec_arrayFarrayF = JNIEnv.GetStaticMethodID (class_ref, "diffVec", "([F[F)[F");
            IntPtr native_a = JNIEnv.NewArray (a);
            IntPtr native_b = JNIEnv.NewArray (b);
            float[] __ret;
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_a);
                __args [1] = new JValue (native_b);
                // The returned array is a separate managed array produced by GetArray; it is
                // neither a nor b.
                __ret = (float[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_diffVec_arrayFarrayF, __args), JniHandleOwnership.TransferLocalRef, typeof (float));
            } finally {
                if (a != null) {
                    JNIEnv.CopyArray (native_a, a);
                    JNIEnv.DeleteLocalRef (native_a);
                }
                if (b != null) {
                    JNIEnv.CopyArray (native_b, b);
                    JNIEnv.DeleteLocalRef (native_b);
                }
            }
            GC.KeepAlive (a);
            GC.KeepAlive (b);
            return __ret;
        }

        /// <summary>
        /// ID for distance. ([FII)D takes a float array and two ints and returns a double rather
        /// than a float.
        /// </summary>
        static IntPtr id_distance_arrayFII;

        [global::Android.Runtime.Register ("distance", "([FII)D", "")]
        public static unsafe double Distance (float[] p, int a, int b)
        {
            if (id_distance_arrayFII == IntPtr.Zero)
                id_distance_arrayFII = JNIEnv.GetStaticMethodID (class_ref, "distance", "([FII)D");
            IntPtr native_p = JNIEnv.NewArray (p);
            double __ret;
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_p);
                // Both indices are forwarded unchanged. What they select in p is up to the Java
                // method; nothing on this side checks them against p's length.
                __args [1] = new JValue (a);
                __args [2] = new JValue (b);
                // The double variant of the call is required because the signature ends in D; the
                // float variant would not match this method.
                __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_distance_arrayFII, __args);
            } finally {
                if (p != null) {
                    JNIEnv.CopyArray (native_p, p);
                    JNIEnv.DeleteLocalRef (native_p);
                }
            }
            GC.KeepAlive (p);
            return __ret;
        }

        /// <summary>
        /// ID for distance2D. ([F[F)D takes two float arrays and returns a double.
        /// </summary>
        static IntPtr id_distance2D_arrayFarrayF;

        [global::Android.Runtime.Register ("distance2D", "([F[F)D", "")]
        public static unsafe double Distance2D (float[] a, float[] b)
        {
            if (id_distance2D_arrayFarrayF == IntPtr.Zero)
                id_distance2D_arrayFarrayF = JNIEnv.GetStaticMethodID (class_ref, "distance2D", "([F[F)D");
            IntPtr native_a = JNIEnv.NewArray (a);
            IntPtr native_b = JNIEnv.NewArray (b);
            double __ret;
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_a);
                __args [1] = new JValue (native_b);
                // Returns a double straight from the Java call. No result conversion is needed,
                // unlike the methods that return arrays.
                __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_distance2D_arrayFarrayF, __args);
            } finally {
                if (a != null) {
                    JNIEnv.CopyArray (native_a, a);
                    JNIEnv.DeleteLocalRef (native_a);
                }
                if (b != null) {
                    JNIEnv.CopyArray (native_b, b);
                    JNIEnv.DeleteLocalRef (native_b);
                }
            }
            GC.KeepAlive (a);
            GC.KeepAlive (b);
            return __ret;
        }

        /// <summary>
        /// ID for distancePointLine2D. ([F[F[F)F takes three float arrays and returns a float.
        /// </summary>
        static IntPtr id_distancePointLine2D_arrayFarrayFarrayF;

        [global::Android.Runtime.Register ("distancePointLine2D", "([F[F[F)F", "")]
        public static unsafe float DistancePointLine2D (float[] pP, float[] pL, float[] vL)
        {
            if (id_distancePointLine2D_arrayFarrayFarrayF == IntPtr.Zero)
                id_distancePointLine2D_arrayFarrayFarrayF = JNIEnv.GetStaticMethodID (class_ref, "distancePointLine2D", "([F[F[F)F");
            // All three arrays are converted in parameter order, and their slots in the argument
            // buffer follow the same order.
            IntPtr native_pP = JNIEnv.NewArray (pP);
            IntPtr native_pL = JNIEnv.NewArray (pL);
            IntPtr native_vL = JNIEnv.NewArray (vL);
            float __ret;
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_pP);
                __args [1] = new JValue (native_pL);
                __args [2] = new JValue (native_vL);
                __ret = JNIEnv.CallStaticFloatMethod  (class_ref, id_distancePointLine2D_arrayFarrayFarrayF, __args);
            } finally {
                // Three independent copy-back and release blocks, one per array argument, each
                // skipped when its argument is null.
                if (pP != null) {
                    JNIEnv.CopyArray (native_pP, pP);
                    JNIEnv.DeleteLocalRef (native_pP);
                }
                if (pL != null) {
                    JNIEnv.CopyArray (native_pL, pL);
                    JNIEnv.DeleteLocalRef (native_pL);
                }
                if (vL != null) {
                    JNIEnv.CopyArray (native_vL, vL);
                    JNIEnv.DeleteLocalRef (native_vL);
                }
            }
            GC.KeepAlive (pP);
            GC.KeepAlive (pL);
            GC.KeepAlive (vL);
            return __ret;
        }

        /// <summary>
        /// ID for the two-array dotProduct. ([F[F)F returns a float.
        /// </summary>
        static IntPtr id_dotProduct_arrayFarrayF;

        [global::Android.Runtime.Register ("dotProduct", "([F[F)F", "")]
        public static unsafe float DotProduct (float[] a, float[] b)
        {
            if (id_dotProduct_arrayFarrayF == IntPtr.Zero)
                id_dotProduct_arrayFarrayF = JNIEnv.GetStaticMethodID (class_ref, "dotProduct", "([F[F)F");
            IntPtr native_a = JNIEnv.NewArray (a);
            IntPtr native_b = JNIEnv.NewArray (b);
            float __ret;
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_a);
                __args [1] = new JValue (native_b);
                // Float result for this overload; the index overload below returns a double.
                __ret = JNIEnv.CallStaticFloatMethod  (class_ref, id_dotProduct_arrayFarrayF, __args);
            } finally {
                if (a != null) {
                    JNIEnv.CopyArray (native_a, a);
                    JNIEnv.DeleteLocalRef (native_a);
                }
                if (b != null) {
                    JNIEnv.CopyArray (native_b, b);
                    JNIEnv.DeleteLocalRef (native_b);
                }
            }
            GC.KeepAlive (a);
            GC.KeepAlive (b);
            return __ret;
        }

        /// <summary>
        /// Separate ID for the index overload of the same Java name. ([FIII)D takes an array and
        /// three ints and returns a double, so C# overload resolution on the parameter types
        /// decides which Java method runs.
        /// </summary>
        static IntPtr id_dotProduct_arrayFIII;

        [global::Android.Runtime.Register ("dotProduct", "([FIII)D", "")]
        public static unsafe double DotProduct (float[] p, int a, int b, int c)
        {
            if (id_dotProduct_arrayFIII == IntPtr.Zero)
                id_dotProduct_arrayFIII = JNIEnv.GetStaticMethodID (class_ref, "dotProduct", "([FIII)D");
            IntPtr native_p = JNIEnv.NewArray (p);
            double __ret;
            try {
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (native_p);
                // The three ints follow the array in slots 1 to 3, forwarded unchanged for the
                // Java method to interpret.
                __args [1] = new JValue (a);
                __args [2] = new JValue (b);
                __args [3] = new JValue (c);
                __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_dotProduct_arrayFIII, __args);
            } finally {
                if (p != null) {
                    JNIEnv.CopyArray (native_p, p);
                    JNIEnv.DeleteLocalRef (native_p);
                }
            }
            GC.KeepAlive (p);
            return __ret;
        }

        /// <summary>
        /// ID for intersectionLinePlane. ([F[F[F[F)[F takes four float arrays and returns a float
        /// array.
        /// </summary>
        static IntPtr id_intersectionLinePlane_arrayFarrayFarrayFarrayF;

        [global::Android.Runtime.Register ("intersectionLinePlane", "([F[F[F[F)[F", "")]
        public static unsafe float[] IntersectionLinePlane (float[] pL, float[] vL, float[] pP, float[] vP)
        {
            if (id_intersectionLinePlane_arrayFarrayFarrayFarrayF == IntPtr.Zero)
                id_intersectionLinePlane_arrayFarrayFarrayFarrayF = JNIEnv.GetStaticMethodID (class_ref, "intersectionLinePlane", "([F[F[F[F)[F");
            // Four Java arrays are created, one per argument, before the call is made.
            IntPtr native_pL = JNIEnv.NewArray (pL);
            IntPtr native_vL = JNIEnv.NewArray (vL);
            IntPtr native_pP = JNIEnv.NewArray (pP);
            IntPtr native_vP = JNIEnv.NewArray (vP);
            float[] __ret;
            try {
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (native_pL);
                __args [1] = new JValue (native_vL);
                __args [2] = new JValue (native_pP);
                __args [3] = new JValue (native_vP);
                // Converts the returned Java array into a managed float[], handing the returned
                // local reference to GetArray through TransferLocalRef.
                __ret = (float[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_intersectionLinePlane_arrayFarrayFarrayFarrayF, __args), JniHandleOwnership.TransferLocalRef, typeof (float));
            } finally {
                // Each of the four inputs is copied back and released on its own, so every
                // non-null argument reflects any writes the Java method made.
                if (pL != null) {
                    JNIEnv.CopyArray (native_pL, pL);
                    JNIEnv.DeleteLocalRef (native_pL);
                }
                if (vL != null) {
                    JNIEnv.CopyArray (native_vL, vL);
                    JNIEnv.DeleteLocalRef (native_vL);
                }
                if (pP != null) {
                    JNIEnv.CopyArray (native_pP, pP);
                    JNIEnv.DeleteLocalRef (native_pP);
                }
                if (vP != null) {
                    JNIEnv.CopyArray (native_vP, vP);
                    JNIEnv.DeleteLocalRef (native_vP);
                }
            }
            GC.KeepAlive (pL);
            GC.KeepAlive (vL);
            GC.KeepAlive (pP);
            GC.KeepAlive (vP);
            return __ret;
        }

        /// <summary>
        /// ID for intersectionLines2D, which has the same four-array-in, array-out signature as
        /// intersectionLinePlane.
        /// </summary>
        static IntPtr id_intersectionLines2D_arrayFarrayFarrayFarrayF;

        [global::Android.Runtime.Register ("intersectionLines2D", "([F[F[F[F)[F", "")]
        public static unsafe float[] IntersectionLines2D (float[] pA, float[] vA, float[] pB, float[] vB)
        {
            if (id_intersectionLines2D_arrayFarrayFarrayFarrayF == IntPtr.Zero)
                id_intersectionLines2D_arrayFarrayFarrayFarrayF = JNIEnv.GetStaticMethodID (class_ref, "intersectionLines2D", "([F[F[F[F)[F");
            IntPtr native_pA = JNIEnv.NewArray (pA);
            IntPtr native_vA = JNIEnv.NewArray (vA);
            IntPtr native_pB = JNIEnv.NewArray (pB);
            IntPtr native_vB = JNIEnv.NewArray (vB);
            float[] __ret;
            try {
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (native_pA);
                __args [1] = new JValue (native_vA);
                __args [2] = new JValue (native_pB);
                __args [3] = new JValue (native_vB);
                // The managed result is whatever array the Java method returns, converted by
                // GetArray; the input arrays are handled only in the finally block.
                __ret = (float[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_intersectionLines2D_arrayFarrayFarrayFarrayF, __args), JniHandleOwnership.TransferLocalRef, typeof (float));
            } finally {
                if (pA != null) {
                    JNIEnv.CopyArray (native_pA, pA);
                    JNIEnv.DeleteLocalRef (native_pA);
                }
                if (vA != null) {
                    JNIEnv.CopyArray (native_vA, vA);
                    JNIEnv.DeleteLocalRef (native_vA);
                }
                if (pB != null) {
                    JNIEnv.CopyArray (native_pB, pB);
                    JNIEnv.DeleteLocalRef (native_pB);
                }
                if (vB != null) {
                    JNIEnv.CopyArray (native_vB, vB);
                    JNIEnv.DeleteLocalRef (native_vB);
                }
            }
            GC.KeepAlive (pA);
            GC.KeepAlive (vA);
            GC.KeepAlive (pB);
            GC.KeepAlive (vB);
            return __ret;
        }

        /// <summary>
        /// ID for isTrisClockwise. ([F[F[F)F takes three float arrays and returns a float, not a
        /// boolean.
        /// </summary>
        static IntPtr id_isTrisClockwise_arrayFarrayFarrayF;

        [global::Android.Runtime.Register ("isTrisClockwise", "([F[F[F)F", "")]
        public static unsafe float IsTrisClockwise (float[] pA, float[] pB, float[] pC)
        {
            if (id_isTrisClockwise_arrayFarrayFarrayF == IntPtr.Zero)
                id_isTrisClockwise_arrayFarrayFarrayF = JNIEnv.GetStaticMethodID (class_ref, "isTrisClockwise", "([F[F[F)F");
            IntPtr native_pA = JNIEnv.NewArray (pA);
            IntPtr native_pB = JNIEnv.NewArray (pB);
            IntPtr native_pC = JNIEnv.NewArray (pC);
            float __ret;
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_pA);
                __args [1] = new JValue (native_pB);
                __args [2] = new JValue (native_pC);
                // The float result is returned as-is; callers get a number, not a bool.
                __ret = JNIEnv.CallStaticFloatMethod  (class_ref, id_isTrisClockwise_arrayFarrayFarrayF, __args);
            } finally {
                if (pA != null) {
                    JNIEnv.CopyArray (native_pA, pA);
                    JNIEnv.DeleteLocalRef (native_pA);
                }
                if (pB != null) {
                    JNIEnv.CopyArray (native_pB, pB);
                    JNIEnv.DeleteLocalRef (native_pB);
                }
                if (pC != null) {
                    JNIEnv.CopyArray (native_pC, pC);
                    JNIEnv.DeleteLocalRef (native_pC);
                }
            }
            GC.KeepAlive (pA);
            GC.KeepAlive (pB);
            GC.KeepAlive (pC);
            return __ret;
        }

        /// <summary>
        /// ID for main. ([Ljava/lang/String;)V takes a Java String array and returns nothing.
        /// </summary>
        static IntPtr id_main_arrayLjava_lang_String_;

        [global::Android.Runtime.Register ("main", "([Ljava/lang/String;)V", "")]
        public static unsafe void Main (string[] args)
        {
            if (id_main_arrayLjava_lang_String_ == IntPtr.Zero)
                id_main_arrayLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "main", "([Ljava/lang/String;)V");
            // Builds a Java String array from the managed strings, following the same pattern as
            // the float arrays elsewhere.
            IntPtr native_args = JNIEnv.NewArray (args);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_args);
                // Void call with no result to convert; only the argument cleanup remains.
                JNIEnv.CallStaticVoidMethod (class_ref, id_main_arrayLjava_lang_String_, __args);
            } finally {
                // Copies the Java array's elements back into args and releases it. Here
                // GC.KeepAlive sits inside the null check, so it runs only for a non-null array.
                if (args != null) {
                    JNIEnv.CopyArray (native_args, args);
                    JNIEnv.DeleteLocalRef (native_args);
                    GC.KeepAlive (args);
                }
            }
        }

        /// <summary>
        /// ID for normalOfPlane. ([F[F[F)[F takes three float arrays and returns a float array.
        /// </summary>
        static IntPtr id_normalOfPlane_arrayFarrayFarrayF;

        [global::Android.Runtime.Register ("normalOfPlane", "([F[F[F)[F", "")]
        public static unsafe float[] NormalOfPlane (float[] pA, float[] pB, float[] pC)
        {
            if (id_normalOfPlane_arrayFarrayFarrayF == IntPtr.Zero)
                id_normalOfPlane_arrayFarrayFarrayF = JNIEnv.GetStaticMethodID (class_ref, "normalOfPlane", "([F[F[F)[F");
            IntPtr native_pA = JNIEnv.NewArray (pA);
            IntPtr native_pB = JNIEnv.NewArray (pB);
            IntPtr native_pC = JNIEnv.NewArray (pC);
            float[] __ret;
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_pA);
                __args [1] = new JValue (native_pB);
                __args [2] = new JValue (native_pC);
                // The result array comes from GetArray, which takes ownership of the returned
                // local reference.
                __ret = (float[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_normalOfPlane_arrayFarrayFarrayF, __args), JniHandleOwnership.TransferLocalRef, typeof (float));
            } finally {
                if (pA != null) {
                    JNIEnv.CopyArray (native_pA, pA);
                    JNIEnv.DeleteLocalRef (native_pA);
                }
                if (pB != null) {
                    JNIEnv.CopyArray (native_pB, pB);
                    JNIEnv.DeleteLocalRef (native_pB);
                }
                if (pC != null) {
                    JNIEnv.CopyArray (native_pC, pC);
                    JNIEnv.DeleteLocalRef (native_pC);
                }
            }
            GC.KeepAlive (pA);
            GC.KeepAlive (pB);
            GC.KeepAlive (pC);
            return __ret;
        }

        /// <summary>
        /// ID for normalizedVectors2D. Its JNI signature names only java.util.List for both
        /// parameters and the result.
        /// </summary>
        static IntPtr id_normalizedVectors2D_Ljava_util_List_Ljava_util_List_;

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='GeometryUtils']/method[@name='normalizedVectors2D' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;float[]&gt;'] and parameter[2][@type='java.util.List&lt;java.lang.Float&gt;']]"
        [global::Android.Runtime.Register ("normalizedVectors2D", "(Ljava/util/List;Ljava/util/List;)Ljava/util/List;", "")]
        public static unsafe IList<float[]> NormalizedVectors2D (IList<float[]> points, IList<global::Java.Lang.Float> outLengths)
        {
            if (id_normalizedVectors2D_Ljava_util_List_Ljava_util_List_ == IntPtr.Zero)
                id_normalizedVectors2D_Ljava_util_List_Ljava_util_List_ = JNIEnv.GetStaticMethodID (class_ref, "normalizedVectors2D", "(Ljava/util/List;Ljava/util/List;)Ljava/util/List;");
            // Lists go through JavaList<T>.ToLocalJniHandle rather than NewArray, producing local
            // references to Java list objects that the method receives.
            IntPtr native_points = JavaList<float[]>.ToLocalJniHandle (points);
            IntPtr native_outLengths = JavaList<global::Java.Lang.Float>.ToLocalJniHandle (outLengths);
            IList<float[]> __ret;
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_points);
                __args [1] = new JValue (native_outLengths);
                // The returned java.util.List is wrapped by JavaList<float[]>.FromJniHandle, which
                // takes over its local reference through TransferLocalRef.
                __ret = JavaList<float[]>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_normalizedVectors2D_Ljava_util_List_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
            } finally {
                // Unlike the array methods, this finally block has no copy-back step. It only
                // deletes both local references, without a null check.
                JNIEnv.DeleteLocalRef (native_points);
                JNIEnv.DeleteLocalRef (native_outLengths);
            }
            GC.KeepAlive (points);
            GC.KeepAlive (outLengths);
            return __ret;
        }

        /// <summary>
        /// ID for pointInPoly. (FF[FII)Z takes two floats, a float array and two ints, and returns
        /// a boolean.
        /// </summary>
        static IntPtr id_pointInPoly_FFarrayFII;

        [global::Android.Runtime.Register ("pointInPoly", "(FF[FII)Z", "")]
        public static unsafe bool PointInPoly (float x, float y, float[] vertices, int length, int offset)
        {
            if (id_pointInPoly_FFarrayFII == IntPtr.Zero)
                id_pointInPoly_FFarrayFII = JNIEnv.GetStaticMethodID (class_ref, "pointInPoly", "(FF[FII)Z");
            IntPtr native_vertices = JNIEnv.NewArray (vertices);
            bool __ret;
            try {
                // Five slots in signature order: x and y as floats, the vertex array, then length
                // and offset as ints. Both ints are forwarded unchanged for the Java method to
                // apply to the vertices.
                JValue* __args = stackalloc JValue [5];
                __args [0] = new JValue (x);
                __args [1] = new JValue (y);
                __args [2] = new JValue (native_vertices);
                __args [3] = new JValue (length);
                __args [4] = new JValue (offset);
                // Z in the signature means a Java boolean, so the boolean variant of the call
                // supplies the bool result.
                __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_pointInPoly_FFarrayFII, __args);
            } finally {
                if (vertices != null) {
                    JNIEnv.CopyArray (native_vertices, vertices);
                    JNIEnv.DeleteLocalRef (native_vertices);
                }
            }
            GC.KeepAlive (vertices);
            return __ret;
        }

        /// <summary>
        /// ID for scale. ([FF)[F takes a float array and a float factor and returns a float array.
        /// </summary>
        static IntPtr id_scale_arrayFF;

        [global::Android.Runtime.Register ("scale", "([FF)[F", "")]
        public static unsafe float[] Scale (float[] v, float scale)
        {
            if (id_scale_arrayFF == IntPtr.Zero)
                id_scale_arrayFF = JNIEnv.GetStaticMethodID (class_ref, "scale", "([FF)[F");
            IntPtr native_v = JNIEnv.NewArray (v);
            float[] __ret;
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_v);
                // The factor goes in slot 1 as a plain float, after the array handle.
                __args [1] = new JValue (scale);
                __ret = (float[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_scale_arrayFF, __args), JniHandleOwnership.TransferLocalRef, typeof (float));
            } finally {
                if (v != null) {
                    JNIEnv.CopyArray (native_v, v);
                    JNIEnv.DeleteLocalRef (native_v);
                }
            }
            GC.KeepAlive (v);
            return __ret;
        }

        /// <summary>
        /// ID for squareSegmentDistance. ([FIII)F takes an array and three ints and returns a
        /// float.
        /// </summary>
        static IntPtr id_squareSegmentDistance_arrayFIII;

        [global::Android.Runtime.Register ("squareSegmentDistance", "([FIII)F", "")]
        public static unsafe float SquareSegmentDistance (float[] p, int a, int b, int c)
        {
            if (id_squareSegmentDistance_arrayFIII == IntPtr.Zero)
                id_squareSegmentDistance_arrayFIII = JNIEnv.GetStaticMethodID (class_ref, "squareSegmentDistance", "([FIII)F");
            IntPtr native_p = JNIEnv.NewArray (p);
            float __ret;
            try {
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (native_p);
                __args [1] = new JValue (a);
                __args [2] = new JValue (b);
                __args [3] = new JValue (c);
                // All three ints are forwarded unchanged after the array. The float result is
                // returned directly.
                __ret = JNIEnv.CallStaticFloatMethod  (class_ref, id_squareSegmentDistance_arrayFIII, __args);
            } finally {
                if (p != null) {
                    JNIEnv.CopyArray (native_p, p);
                    JNIEnv.DeleteLocalRef (native_p);
                }
            }
            GC.KeepAlive (p);
            return __ret;
        }

        /// <summary>
        /// ID for squaredDistance. ([FII)F has the same parameters as distance, but it returns a
        /// float where distance returns a double.
        /// </summary>
        static IntPtr id_squaredDistance_arrayFII;

        [global::Android.Runtime.Register ("squaredDistance", "([FII)F", "")]
        public static unsafe float SquaredDistance (float[] p, int a, int b)
        {
            if (id_squaredDistance_arrayFII == IntPtr.Zero)
                id_squaredDistance_arrayFII = JNIEnv.GetStaticMethodID (class_ref, "squaredDistance", "([FII)F");
            IntPtr native_p = JNIEnv.NewArray (p);
            float __ret;
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_p);
                __args [1] = new JValue (a);
                __args [2] = new JValue (b);
                // The float variant of the call matches the trailing F; the result is returned
                // without conversion.
                __ret = JNIEnv.CallStaticFloatMethod  (class_ref, id_squaredDistance_arrayFII, __args);
            } finally {
                if (p != null) {
                    JNIEnv.CopyArray (native_p, p);
                    JNIEnv.DeleteLocalRef (native_p);
                }
            }
            GC.KeepAlive (p);
            return __ret;
        }

        /// <summary>
        /// ID for sumVec. ([F[F)[F matches diffVec's shape: two float arrays in and a float array
        /// out.
        /// </summary>
        static IntPtr id_sumVec_arrayFarrayF;

        [global::Android.Runtime.Register ("sumVec", "([F[F)[F", "")]
        public static unsafe float[] SumVec (float[] a, float[] b)
        {
            if (id_sumVec_arrayFarrayF == IntPtr.Zero)
                id_sumVec_arrayFarrayF = JNIEnv.GetStaticMethodID (class_ref, "sumVec", "([F[F)[F");
            IntPtr native_a = JNIEnv.NewArray (a);
            IntPtr native_b = JNIEnv.NewArray (b);
            float[] __ret;
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_a);
                __args [1] = new JValue (native_b);
                // The sum array is converted from the returned Java array by GetArray. a and b are
                // copied back separately in the finally block.
                __ret = (float[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_sumVec_arrayFarrayF, __args), JniHandleOwnership.TransferLocalRef, typeof (float));
            } finally {
                if (a != null) {
                    JNIEnv.CopyArray (native_a, a);
                    JNIEnv.DeleteLocalRef (native_a);
                }
                if (b != null) {
                    JNIEnv.CopyArray (native_b, b);
                    JNIEnv.DeleteLocalRef (native_b);
                }
            }
            GC.KeepAlive (a);
            GC.KeepAlive (b);
            return __ret;
        }
    }
}
