/*
 * Gives C# code access to two Java classes through JNI: an invoker that forwards an abstract
 * layer's processFeatures call to its Java object, and a converter wrapper whose four double
 * fields and two methods map to the Java class. Each member looks up its JNI method or field ID on
 * first use and keeps it in a static field, then packs arguments into a stack-allocated JValue
 * array for the call. Calls from Java into C# arrive through static n_ methods, reached via
 * delegates built once by the Get...Handler methods that the Register attributes name. Every C#
 * wrapper needs a live Java handle, set either by the wrapping constructors or by the double
 * constructor.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Layers.Vector {
	/// <summary>
	/// Wraps a Java object whose declared type is the abstract layer, so the abstract
	/// ProcessFeatures has a concrete body that calls into Java.
	/// </summary>
	[global::Android.Runtime.Register ("org/jalmerel/layers/vector/AbstractVectorLayer", DoNotGenerateAcw=true)]
	internal class AbstractVectorLayerInvoker : AbstractVectorLayer {

		/// <summary>
		/// Zero until the first ProcessFeatures call resolves it, then shared by all invoker
		/// instances.
		/// </summary>
		static IntPtr id_processFeatures_Lorg_jalmerel_layers_vector_AbstractVectorLayer_Task_Lorg_jalmerel_core_Box_;

		public AbstractVectorLayerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override Type ThresholdType {
			get { return typeof (AbstractVectorLayerInvoker); }
		}

		[Register ("processFeatures", "(Lorg/jalmerel/layers/vector/AbstractVectorLayer$Task;Lorg/jalmerel/core/Box;)V", "GetProcessFeatures_Lorg_jalmerel_layers_vector_AbstractVectorLayer_Task_Lorg_jalmerel_core_Box_Handler")]
		protected override unsafe void ProcessFeatures (global::Org.Jalmerel.Layers.Vector.AbstractVectorLayer.Task p0, global::Org.Jalmerel.Core.Box p1)
		{
			// The ID is looked up against the abstract class, and the virtual call below then runs
			// whichever Java override the object's real class supplies.
			if (id_processFeatures_Lorg_jalmerel_layers_vector_AbstractVectorLayer_Task_Lorg_jalmerel_core_Box_ == IntPtr.Zero)
				id_processFeatures_Lorg_jalmerel_layers_vector_AbstractVectorLayer_Task_Lorg_jalmerel_core_Box_ = JNIEnv.GetMethodID (AbstractVectorLayer.class_ref, "processFeatures", "(Lorg/jalmerel/layers/vector/AbstractVectorLayer$Task;Lorg/jalmerel/core/Box;)V");
			try {
				// Two slots, one per parameter, in the order of the JNI signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_processFeatures_Lorg_jalmerel_layers_vector_AbstractVectorLayer_Task_Lorg_jalmerel_core_Box_, __args);
			} finally {
				// Keeps both managed wrappers, and the Java references they hold, reachable until
				// the Java call has returned.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}
	}
}

namespace Org.Jalmerel.Layers.Vector {

	[global::Android.Runtime.Register ("org/jalmerel/layers/vector/JtsConverter", DoNotGenerateAcw=true)]
	public class JtsConverter : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers.vector']/class[@name='JtsConverter']/field[@name='outScale']"
		[Register ("outScale")]
		public double OutScale {
			// The "D" signature marks a Java double field, and the ID is resolved once and reused
			// by both accessors.
			get {
				if (outScale_jfieldId == IntPtr.Zero)
					outScale_jfieldId = JNIEnv.GetFieldID (class_ref, "outScale", "D");
				return JNIEnv.GetDoubleField (Handle, outScale_jfieldId);
			}
			set {
				if (outScale_jfieldId == IntPtr.Zero)
					outScale_jfieldId = JNIEnv.GetFieldID (class_ref, "outScale", "D");
				// Writes straight to the Java field, so the value is seen by Java code using the
				// same object.
				JNIEnv.SetField (Handle, outScale_jfieldId, value);
			}
		}
		/// <summary>
		/// A field ID belongs to the class rather than an instance, so one static serves all
		/// wrappers.
		/// </summary>
		static IntPtr outScale_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers.vector']/class[@name='JtsConverter']/field[@name='scale']"
		[Register ("scale")]
		public double Scale {
			get {
				if (scale_jfieldId == IntPtr.Zero)
					scale_jfieldId = JNIEnv.GetFieldID (class_ref, "scale", "D");
				return JNIEnv.GetDoubleField (Handle, scale_jfieldId);
			}
			set {
				if (scale_jfieldId == IntPtr.Zero)
					scale_jfieldId = JNIEnv.GetFieldID (class_ref, "scale", "D");
				JNIEnv.SetField (Handle, scale_jfieldId, value);
			}
		}
		static IntPtr scale_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers.vector']/class[@name='JtsConverter']/field[@name='x']"
		[Register ("x")]
		public double X {
			get {
				if (x_jfieldId == IntPtr.Zero)
					x_jfieldId = JNIEnv.GetFieldID (class_ref, "x", "D");
				return JNIEnv.GetDoubleField (Handle, x_jfieldId);
			}
			set {
				if (x_jfieldId == IntPtr.Zero)
					x_jfieldId = JNIEnv.GetFieldID (class_ref, "x", "D");
				JNIEnv.SetField (Handle, x_jfieldId, value);
			}
		}
		static IntPtr x_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers.vector']/class[@name='JtsConverter']/field[@name='y']"
		[Register ("y")]
		public double Y {
			get {
				if (y_jfieldId == IntPtr.Zero)
					y_jfieldId = JNIEnv.GetFieldID (class_ref, "y", "D");
				return JNIEnv.GetDoubleField (Handle, y_jfieldId);
			}
			set {
				if (y_jfieldId == IntPtr.Zero)
					y_jfieldId = JNIEnv.GetFieldID (class_ref, "y", "D");
				JNIEnv.SetField (Handle, y_jfieldId, value);
			}
		}
		static IntPtr y_jfieldId;
		/// <summary>
		/// Filled by FindClass on the first read of class_ref and reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/layers/vector/JtsConverter", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this decides in AddPoint and SetPosition whether the Java
		/// call may be virtual.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (JtsConverter); }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer tells whether this wrapper takes
		/// ownership of it.
		/// </summary>
		protected JtsConverter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_D;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.vector']/class[@name='JtsConverter']/constructor[@name='JtsConverter' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register (".ctor", "(D)V", "")]
		public unsafe JtsConverter (double outScale) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so a second one must not
			// be created.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (outScale);
			// For a C# subclass, the instance is created from the managed type so that Java builds
			// the subclass's own peer class.
			if (GetType () != typeof (JtsConverter)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(D)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(D)V", __args);
				return;
			}

			// For the exact type, the cached "<init>" ID with a single double argument is used.
			if (id_ctor_D == IntPtr.Zero)
				id_ctor_D = JNIEnv.GetMethodID (class_ref, "<init>", "(D)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_D, __args),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor only after SetHandle has tied the new object to this
			// wrapper.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_D, __args);
		}

		/// <summary>
		/// Built on first request and reused for every later addPoint callback.
		/// </summary>
		static Delegate cb_addPoint_Lorg_jalmerel_core_GeometryBuffer_DD;
#pragma warning disable 0169
		static Delegate GetAddPoint_Lorg_jalmerel_core_GeometryBuffer_DDHandler ()
		{
			if (cb_addPoint_Lorg_jalmerel_core_GeometryBuffer_DD == null)
				cb_addPoint_Lorg_jalmerel_core_GeometryBuffer_DD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, double, double>) n_AddPoint_Lorg_jalmerel_core_GeometryBuffer_DD);
			return cb_addPoint_Lorg_jalmerel_core_GeometryBuffer_DD;
		}

		/// <summary>
		/// Converts both handles to wrappers without taking ownership, then calls the virtual
		/// AddPoint so a C# override runs.
		/// </summary>
		static void n_AddPoint_Lorg_jalmerel_core_GeometryBuffer_DD (IntPtr jnienv, IntPtr native__this, IntPtr native_g, double lon, double lat)
		{
			JtsConverter __this = global::Java.Lang.Object.GetObject<JtsConverter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.GeometryBuffer g = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeometryBuffer> (native_g, JniHandleOwnership.DoNotTransfer);
			__this.AddPoint (g, lon, lat);
		}
#pragma warning restore 0169

		static IntPtr id_addPoint_Lorg_jalmerel_core_GeometryBuffer_DD;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.vector']/class[@name='JtsConverter']/method[@name='addPoint' and count(parameter)=3 and parameter[1][@type='org.jalmerel.core.GeometryBuffer'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
		[Register ("addPoint", "(Lorg/jalmerel/core/GeometryBuffer;DD)V", "GetAddPoint_Lorg_jalmerel_core_GeometryBuffer_DDHandler")]
		public virtual unsafe void AddPoint (global::Org.Jalmerel.Core.GeometryBuffer g, double lon, double lat)
		{
			if (id_addPoint_Lorg_jalmerel_core_GeometryBuffer_DD == IntPtr.Zero)
				id_addPoint_Lorg_jalmerel_core_GeometryBuffer_DD = JNIEnv.GetMethodID (class_ref, "addPoint", "(Lorg/jalmerel/core/GeometryBuffer;DD)V");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (g);
				__args [1] = new JValue (lon);
				__args [2] = new JValue (lat);
				// When the runtime type is JtsConverter itself, a normal virtual call is enough.
				// For a C# subclass, a nonvirtual call to the Java addPoint keeps Java from
				// dispatching back into the C# override. For example, a subclass whose AddPoint
				// calls base.AddPoint would otherwise recurse without end.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addPoint_Lorg_jalmerel_core_GeometryBuffer_DD, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addPoint", "(Lorg/jalmerel/core/GeometryBuffer;DD)V"), __args);
			} finally {
				// Only g is an object reference, and the two doubles need no such protection.
				GC.KeepAlive (g);
			}
		}

		static Delegate cb_setPosition_DDD;
#pragma warning disable 0169
		static Delegate GetSetPosition_DDDHandler ()
		{
			if (cb_setPosition_DDD == null)
				cb_setPosition_DDD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double, double, double>) n_SetPosition_DDD);
			return cb_setPosition_DDD;
		}

		/// <summary>
		/// Same path as the addPoint callback: wrap the Java this, then call the virtual
		/// SetPosition.
		/// </summary>
		static void n_SetPosition_DDD (IntPtr jnienv, IntPtr native__this, double x, double y, double scale)
		{
			JtsConverter __this = global::Java.Lang.Object.GetObject<JtsConverter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPosition (x, y, scale);
		}
#pragma warning restore 0169

		static IntPtr id_setPosition_DDD;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.vector']/class[@name='JtsConverter']/method[@name='setPosition' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
		[Register ("setPosition", "(DDD)V", "GetSetPosition_DDDHandler")]
		public virtual unsafe void SetPosition (double x, double y, double scale)
		{
			if (id_setPosition_DDD == IntPtr.Zero)
				id_setPosition_DDD = JNIEnv.GetMethodID (class_ref, "setPosition", "(DDD)V");
			// All three arguments are doubles, so there are no object references to keep alive and
			// no try/finally.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (x);
			__args [1] = new JValue (y);
			__args [2] = new JValue (scale);
			// Uses the same dispatch rule as AddPoint, so a C# override that calls the base method
			// reaches the Java code once.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPosition_DDD, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPosition", "(DDD)V"), __args);
		}

	}
}
