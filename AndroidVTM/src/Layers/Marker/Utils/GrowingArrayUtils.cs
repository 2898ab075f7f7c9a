/*
 * Exposes three static Java methods to C# through JNI. Each wrapper looks up its Java method ID on
 * first use and caches it in a static field. It then packs the arguments into a stack buffer of
 * JValue and calls the Java method. For the two array methods, the managed array is copied into a
 * new Java array before the call and copied back afterwards. The Java int array that comes back is
 * converted into a managed array and returned.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Layers.Marker.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.layers.marker.utils']/class[@name='GrowingArrayUtils']"
	[global::Android.Runtime.Register ("org/jalmerel/layers/marker/utils/GrowingArrayUtils", DoNotGenerateAcw=true)]
	public sealed class GrowingArrayUtils : global::Java.Lang.Object {
		/// <summary>
		/// Cache that FindClass fills through the ref argument, so the class lookup happens once
		/// and later reads reuse the stored reference.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/layers/marker/utils/GrowingArrayUtils", ref java_class_handle);
			}
		}

		/// <summary>
		/// The base class uses these two overrides to tell whether the runtime object is exactly
		/// this bound type or a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GrowingArrayUtils); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether the wrapper takes ownership
		/// of that reference.
		/// </summary>
		internal GrowingArrayUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		/// <summary>
		/// Zero until Append first runs; after that it holds the looked-up static method ID.
		/// </summary>
		static IntPtr id_append_arrayIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.marker.utils']/class[@name='GrowingArrayUtils']/method[@name='append' and count(parameter)=3 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("append", "([III)[I", "")]
		public static unsafe int[] Append (int[] array, int currentSize, int element)
		{
			if (id_append_arrayIII == IntPtr.Zero)
				id_append_arrayIII = JNIEnv.GetStaticMethodID (class_ref, "append", "([III)[I");
			// The managed contents go into a fresh Java array local reference, which the finally
			// block releases.
			IntPtr native_array = JNIEnv.NewArray (array);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_array);
				__args [1] = new JValue (currentSize);
				__args [2] = new JValue (element);
				// TransferLocalRef hands the returned Java array's local reference to GetArray,
				// which copies it into a new managed int[].
				var __rm = (int[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_append_arrayIII, __args), JniHandleOwnership.TransferLocalRef, typeof (int));
				int[] __res = __rm;
				return __res;
			} finally {
				// Copying back makes any in-place writes by the Java method visible in the
				// caller's array, even if the call throws; for a null array nothing is copied or
				// deleted.
				if (array != null) {
					JNIEnv.CopyArray (native_array, array);
					JNIEnv.DeleteLocalRef (native_array);
				}
				// Keeps the caller's array reachable until the copy-back has finished.
				GC.KeepAlive (array);
			}
		}

		static IntPtr id_growSize_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.marker.utils']/class[@name='GrowingArrayUtils']/method[@name='growSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("growSize", "(I)I", "")]
		public static unsafe int GrowSize (int currentSize)
		{
			// Same lazy ID caching as Append; the int goes in and comes back by value, so no
			// references need releasing.
			if (id_growSize_I == IntPtr.Zero)
				id_growSize_I = JNIEnv.GetStaticMethodID (class_ref, "growSize", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (currentSize);
			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_growSize_I, __args);
			return __ret;
		}

		static IntPtr id_insert_arrayIIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.marker.utils']/class[@name='GrowingArrayUtils']/method[@name='insert' and count(parameter)=4 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("insert", "([IIII)[I", "")]
		public static unsafe int[] Insert (int[] array, int currentSize, int index, int element)
		{
			if (id_insert_arrayIIII == IntPtr.Zero)
				id_insert_arrayIIII = JNIEnv.GetStaticMethodID (class_ref, "insert", "([IIII)[I");
			IntPtr native_array = JNIEnv.NewArray (array);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_array);
				__args [1] = new JValue (currentSize);
				__args [2] = new JValue (index);
				__args [3] = new JValue (element);
				var __rm = (int[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_insert_arrayIIII, __args), JniHandleOwnership.TransferLocalRef, typeof (int));
				int[] __res = __rm;
				return __res;
			} finally {
				if (array != null) {
					JNIEnv.CopyArray (native_array, array);
					JNIEnv.DeleteLocalRef (native_array);
				}
				GC.KeepAlive (array);
			}
		}

	}
}
