/*
 * Binds a Java class with two overloads of an overridable simplify method. One takes a float array
 * with start, length, output and tolerance ints and a float and returns an int; the other takes a
 * geometry buffer and a tolerance. Calls from C# go to Java through cached method IDs. When a C#
 * subclass overrides either overload, the n_ callbacks let Java calls land in that override. The
 * array overload copies the managed array into a new Java array and back again, so Java's writes
 * reach the caller.
 */
using System;
using Java.Interop;

using Android.Runtime;

namespace Org.Jalmerel.Utils.Geom {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='SimplifyDP']"
	[Register ("org/jalmerel/utils/geom/SimplifyDP", DoNotGenerateAcw=true)]
	public partial class SimplifyDP : global::Java.Lang.Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/utils/geom/SimplifyDP", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SimplifyDP); }
		}

		protected SimplifyDP (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='SimplifyDP']/constructor[@name='SimplifyDP' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public SimplifyDP () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A subclass gets an instance of its own Java type, so its overrides are reachable
			// from Java. StartCreateInstance and FinishCreateInstance split allocation from the
			// constructor call, and the handle is bound in between.
			if (GetType () != typeof (SimplifyDP)) {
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
		}

		static IntPtr id_ctor;
		/// <summary>
		/// Caches the delegate that the connector named in Register, GetSimplify_arrayFIIIFHandler,
		/// hands out, so the JNI registration uses one delegate built once.
		/// </summary>
		static Delegate cb_simplify_arrayFIIIF;
#pragma warning disable 0169
		static Delegate GetSimplify_arrayFIIIFHandler ()
		{
			if (cb_simplify_arrayFIIIF == null)
				cb_simplify_arrayFIIIF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int, float, int>) n_Simplify_arrayFIIIF);
			return cb_simplify_arrayFIIIF;
		}

		/// <summary>
		/// Runs when Java calls simplify on the Java peer of a C# subclass. It finds that peer,
		/// turns the Java array into a managed copy and calls the override. It then writes the
		/// array back so Java sees the override's changes.
		/// </summary>
		static int n_Simplify_arrayFIIIF (IntPtr jnienv, IntPtr native__this, IntPtr native_points, int inPos, int length, int out_, float sqTolerance)
		{
			global::Org.Jalmerel.Utils.Geom.SimplifyDP __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.SimplifyDP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float[] points = (float[]) JNIEnv.GetArray (native_points, JniHandleOwnership.DoNotTransfer, typeof (float));
			int __ret = __this.Simplify (points, inPos, length, out_, sqTolerance);
			if (points != null)
				JNIEnv.CopyArray (points, native_points);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_simplify_arrayFIIIF;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='SimplifyDP']/method[@name='simplify' and count(parameter)=5 and parameter[1][@type='float[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='float']]"
		[Register ("simplify", "([FIIIF)I", "GetSimplify_arrayFIIIFHandler")]
		public virtual unsafe int Simplify (float[] points, int inPos, int length, int @out, float sqTolerance)
		{
			if (id_simplify_arrayFIIIF == IntPtr.Zero)
				id_simplify_arrayFIIIF = JNIEnv.GetMethodID (class_ref, "simplify", "([FIIIF)I");
			// The Java method works on this new array, not on points. The finally block copies it
			// back and deletes the local reference.
			IntPtr native_points = JNIEnv.NewArray (points);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_points);
				__args [1] = new JValue (inPos);
				__args [2] = new JValue (length);
				__args [3] = new JValue (@out);
				__args [4] = new JValue (sqTolerance);
				// When this is exactly SimplifyDP, the call is virtual. For a subclass it is
				// nonvirtual against ThresholdClass, so a base call from an override runs the Java
				// implementation instead of dispatching back into the override and looping.
				int __ret = GetType () == ThresholdType ?
					JNIEnv.CallIntMethod (Handle, id_simplify_arrayFIIIF, __args) :
					JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "simplify", "([FIIIF)I"), __args);
				return __ret;
			} finally {
				// The copy-back runs in finally, even if the Java call throws, so points holds
				// whatever Java wrote; both steps are skipped for a null array.
				if (points != null) {
					JNIEnv.CopyArray (native_points, points);
					JNIEnv.DeleteLocalRef (native_points);
				}
				GC.KeepAlive (points);
			}
		}

		static Delegate cb_simplify_Lorg_jalmerel_core_GeometryBuffer_F;
#pragma warning disable 0169
		static Delegate GetSimplify_Lorg_jalmerel_core_GeometryBuffer_FHandler ()
		{
			if (cb_simplify_Lorg_jalmerel_core_GeometryBuffer_F == null)
				cb_simplify_Lorg_jalmerel_core_GeometryBuffer_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float>) n_Simplify_Lorg_jalmerel_core_GeometryBuffer_F);
			return cb_simplify_Lorg_jalmerel_core_GeometryBuffer_F;
		}

		/// <summary>
		/// Java-side entry for the buffer overload. The buffer is wrapped without taking ownership,
		/// so the override acts on the same Java object the Java caller holds.
		/// </summary>
		static void n_Simplify_Lorg_jalmerel_core_GeometryBuffer_F (IntPtr jnienv, IntPtr native__this, IntPtr native_geom, float sqTolerance)
		{
			global::Org.Jalmerel.Utils.Geom.SimplifyDP __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.SimplifyDP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.GeometryBuffer geom = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeometryBuffer> (native_geom, JniHandleOwnership.DoNotTransfer);
			__this.Simplify (geom, sqTolerance);
		}
#pragma warning restore 0169

		static IntPtr id_simplify_Lorg_jalmerel_core_GeometryBuffer_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='SimplifyDP']/method[@name='simplify' and count(parameter)=2 and parameter[1][@type='org.jalmerel.core.GeometryBuffer'] and parameter[2][@type='float']]"
		[Register ("simplify", "(Lorg/jalmerel/core/GeometryBuffer;F)V", "GetSimplify_Lorg_jalmerel_core_GeometryBuffer_FHandler")]
		public virtual unsafe void Simplify (global::Org.Jalmerel.Core.GeometryBuffer geom, float sqTolerance)
		{
			if (id_simplify_Lorg_jalmerel_core_GeometryBuffer_F == IntPtr.Zero)
				id_simplify_Lorg_jalmerel_core_GeometryBuffer_F = JNIEnv.GetMethodID (class_ref, "simplify", "(Lorg/jalmerel/core/GeometryBuffer;F)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (geom);
				__args [1] = new JValue (sqTolerance);
				// Makes the same virtual-or-nonvirtual choice as the array overload, here with the
				// (GeometryBuffer, float) void signature.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_simplify_Lorg_jalmerel_core_GeometryBuffer_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "simplify", "(Lorg/jalmerel/core/GeometryBuffer;F)V"), __args);
			} finally {
				GC.KeepAlive (geom);
			}
		}

	}
}
