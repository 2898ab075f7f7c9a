/*
 * Exposes the Java Tessellator's two static tessellate overloads and its constructor to managed
 * code. The array overload copies points and index into new Java arrays and calls Java. It then
 * copies both arrays back and frees them, so any changes Java made reach the caller. The
 * GeometryBuffer overload passes the wrapped Java objects directly. Both overloads return Java's
 * int result unchanged and keep their managed arguments alive until the call has returned.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Org.Jalmerel.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='Tessellator']"
	[global::Android.Runtime.Register ("org/jalmerel/utils/Tessellator", DoNotGenerateAcw=true)]
	public class Tessellator : global::Java.Lang.Object {

		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/utils/Tessellator", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Tessellator); }
		}

		protected Tessellator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='Tessellator']/constructor[@name='Tessellator' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public Tessellator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass gets an instance of its own registered Java type, while a
				// plain Tessellator calls Tessellator's no-argument <init>.
				if (GetType () != typeof (Tessellator)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_tessellate_arrayFIIarrayIIIILorg_jalmerel_renderer_bucket_VertexData_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='Tessellator']/method[@name='tessellate' and count(parameter)=8 and parameter[1][@type='float[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int[]'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='org.jalmerel.renderer.bucket.VertexData']]"
		[Register ("tessellate", "([FII[IIIILorg/jalmerel/renderer/bucket/VertexData;)I", "")]
		public static unsafe int Tessellate (float[]? points, int ppos, int numPoints, int[]? index, int ipos, int numRings, int vertexOffset, Org.Jalmerel.Renderer.Bucket.VertexData? outTris)
		{
			// The ID is resolved once with GetStaticMethodID and cached. The JNI signature selects
			// this eight-argument overload rather than the GeometryBuffer one.
			if (id_tessellate_arrayFIIarrayIIIILorg_jalmerel_renderer_bucket_VertexData_ == IntPtr.Zero)
				id_tessellate_arrayFIIarrayIIIILorg_jalmerel_renderer_bucket_VertexData_ = JNIEnv.GetStaticMethodID (class_ref, "tessellate", "([FII[IIIILorg/jalmerel/renderer/bucket/VertexData;)I");
			// Each whole array is copied into a fresh Java array, so ppos and ipos refer to the
			// same positions on the Java side as in the managed arrays.
			IntPtr native_points = JNIEnv.NewArray (points);
			IntPtr native_index = JNIEnv.NewArray (index);
			int __ret;
			try {
				JValue* __args = stackalloc JValue [8];
				__args [0] = new JValue (native_points);
				__args [1] = new JValue (ppos);
				__args [2] = new JValue (numPoints);
				__args [3] = new JValue (native_index);
				__args [4] = new JValue (ipos);
				__args [5] = new JValue (numRings);
				__args [6] = new JValue (vertexOffset);
				// outTris is passed as its Java object reference, so Java receives the same
				// VertexData the caller holds, not a copy.
				__args [7] = new JValue (outTris);
				__ret = JNIEnv.CallStaticIntMethod  (class_ref, id_tessellate_arrayFIIarrayIIIILorg_jalmerel_renderer_bucket_VertexData_, __args);
			} finally {
				// Because this runs in finally, the arrays are synced back and the local
				// references freed even if the Java call throws. Null arrays are skipped.
				if (points != null) {
					JNIEnv.CopyArray (native_points, points);
					JNIEnv.DeleteLocalRef (native_points);
				}
				if (index != null) {
					JNIEnv.CopyArray (native_index, index);
					JNIEnv.DeleteLocalRef (native_index);
				}
			}
			// KeepAlive keeps the managed arguments reachable until after the Java call. Without
			// it, a collection during the call could finalize outTris and release the Java object
			// it wraps.
			GC.KeepAlive (points);
			GC.KeepAlive (index);
			GC.KeepAlive (outTris);
			return __ret;
		}

		static IntPtr id_tessellate_Lorg_jalmerel_core_GeometryBuffer_Lorg_jalmerel_core_GeometryBuffer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils']/class[@name='Tessellator']/method[@name='tessellate' and count(parameter)=2 and parameter[1][@type='org.jalmerel.core.GeometryBuffer'] and parameter[2][@type='org.jalmerel.core.GeometryBuffer']]"
		[Register ("tessellate", "(Lorg/jalmerel/core/GeometryBuffer;Lorg/jalmerel/core/GeometryBuffer;)I", "")]
		public static unsafe int Tessellate (Org.Jalmerel.Core.GeometryBuffer? geom, Org.Jalmerel.Core.GeometryBuffer? outMesh)
		{
			if (id_tessellate_Lorg_jalmerel_core_GeometryBuffer_Lorg_jalmerel_core_GeometryBuffer_ == IntPtr.Zero)
				id_tessellate_Lorg_jalmerel_core_GeometryBuffer_Lorg_jalmerel_core_GeometryBuffer_ = JNIEnv.GetStaticMethodID (class_ref, "tessellate", "(Lorg/jalmerel/core/GeometryBuffer;Lorg/jalmerel/core/GeometryBuffer;)I");
			int __ret;
			JValue* __args = stackalloc JValue [2];
			// There are no arrays here, so nothing is copied. Both buffers are passed as their
			// Java references, and any change Java makes lands on those objects themselves.
			__args [0] = new JValue (geom);
			__args [1] = new JValue (outMesh);
			__ret = JNIEnv.CallStaticIntMethod  (class_ref, id_tessellate_Lorg_jalmerel_core_GeometryBuffer_Lorg_jalmerel_core_GeometryBuffer_, __args);
			GC.KeepAlive (geom);
			GC.KeepAlive (outMesh);
			return __ret;
		}
	}
}
