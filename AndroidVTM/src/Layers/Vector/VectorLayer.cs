/*
 * Exposes the Java class org.jalmerel.layers.vector.VectorLayer to managed code through JNI, so a
 * .NET caller can build the layer from a Map (optionally with a spatial index), add and remove
 * drawables, test a point, handle gestures and run the drawing hooks. Each Java field is read or
 * written on every property access, using a field ID that is looked up once and cached in a
 * static. Each Java method has a cached method ID for managed-to-Java calls, plus a handler getter
 * and a static n_ callback that Java uses to reach a managed override. Calls from a managed
 * subclass go nonvirtually to the Java implementation so they do not loop back into the override.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Jalmerel.Layers.Vector {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.layers.vector']/class[@name='VectorLayer']"
	[global::Android.Runtime.Register ("org/jalmerel/layers/vector/VectorLayer", DoNotGenerateAcw=true)]
	public class VectorLayer : global::Org.Jalmerel.Layers.Vector.AbstractVectorLayer, global::Org.Jalmerel.Event.IGestureListener {

		/// <summary>
		/// Cached JNI field ID for the static Java field log; zero means it has not been looked up
		/// yet, and the first read of Log fills it.
		/// </summary>
		static IntPtr log_jfieldId;

		/// <summary>
		/// Reads the Java static logger on every access rather than keeping a managed copy;
		/// TransferLocalRef hands the local reference returned by GetStaticObjectField to
		/// GetObject, which takes ownership of it so the reference does not stay in the thread's
		/// local reference table.
		/// </summary>
		[Register ("log")]
		public static global::Org.Slf4j.ILogger Log {
			get {
				if (log_jfieldId == IntPtr.Zero)
					log_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "log", "Lorg/slf4j/Logger;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, log_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Slf4j.ILogger> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID shared by the getter and setter of MDrawables, so whichever runs first does the
		/// lookup and the other reuses it.
		/// </summary>
		static IntPtr mDrawables_jfieldId;

		/// <summary>
		/// Wraps the Java instance field mDrawables of type SpatialIndex; each read fetches the
		/// value Java holds at that moment, so a change made on the Java side shows up on the next
		/// read.
		/// </summary>
		[Register ("mDrawables")]
		protected global::Org.Jalmerel.Utils.ISpatialIndex MDrawables {
			get {
				if (mDrawables_jfieldId == IntPtr.Zero)
					mDrawables_jfieldId = JNIEnv.GetFieldID (class_ref, "mDrawables", "Lorg/jalmerel/utils/SpatialIndex;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mDrawables_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.ISpatialIndex> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mDrawables_jfieldId == IntPtr.Zero)
					mDrawables_jfieldId = JNIEnv.GetFieldID (class_ref, "mDrawables", "Lorg/jalmerel/utils/SpatialIndex;");
				// The managed object is turned into a local JNI handle, stored, and the local
				// handle is deleted in finally even if SetField throws; the Java field then holds
				// its own reference, so deleting the local one only frees the local slot.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mDrawables_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr mMinX_jfieldId;

		/// <summary>
		/// Primitive double field read and written directly with GetDoubleField and SetField; no
		/// handle or cleanup is needed because a double carries no object reference, but every
		/// access is still a JNI round trip.
		/// </summary>
		[Register ("mMinX")]
		protected double MMinX {
			get {
				if (mMinX_jfieldId == IntPtr.Zero)
					mMinX_jfieldId = JNIEnv.GetFieldID (class_ref, "mMinX", "D");
				return JNIEnv.GetDoubleField (Handle, mMinX_jfieldId);
			}
			set {
				if (mMinX_jfieldId == IntPtr.Zero)
					mMinX_jfieldId = JNIEnv.GetFieldID (class_ref, "mMinX", "D");
				JNIEnv.SetField (Handle, mMinX_jfieldId, value);
			}
		}

		static IntPtr mMinY_jfieldId;

		/// <summary>
		/// Same pattern as MMinX for the Java field mMinY; code that reads it in a loop pays the
		/// JNI cost on each read.
		/// </summary>
		[Register ("mMinY")]
		protected double MMinY {
			get {
				if (mMinY_jfieldId == IntPtr.Zero)
					mMinY_jfieldId = JNIEnv.GetFieldID (class_ref, "mMinY", "D");
				return JNIEnv.GetDoubleField (Handle, mMinY_jfieldId);
			}
			set {
				if (mMinY_jfieldId == IntPtr.Zero)
					mMinY_jfieldId = JNIEnv.GetFieldID (class_ref, "mMinY", "D");
				JNIEnv.SetField (Handle, mMinY_jfieldId, value);
			}
		}

		static IntPtr tmpDrawables_jfieldId;

		/// <summary>
		/// Bridges the Java java.util.List field tmpDrawables; JavaList.FromJniHandle wraps the
		/// returned Java list, and the setter converts the IList to a local handle that is freed
		/// after the store, as in MDrawables.
		/// </summary>
		[Register ("tmpDrawables")]
		protected global::System.Collections.IList TmpDrawables {
			get {
				if (tmpDrawables_jfieldId == IntPtr.Zero)
					tmpDrawables_jfieldId = JNIEnv.GetFieldID (class_ref, "tmpDrawables", "Ljava/util/List;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, tmpDrawables_jfieldId);
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (tmpDrawables_jfieldId == IntPtr.Zero)
					tmpDrawables_jfieldId = JNIEnv.GetFieldID (class_ref, "tmpDrawables", "Ljava/util/List;");
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, tmpDrawables_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Filled by FindClass through its ref argument on first use; later reads of class_ref
		/// return it without another class lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Java class that every field, method and constructor lookup in this wrapper is resolved
		/// against.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/layers/vector/VectorLayer", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this wrapper sits in the hierarchy: each
		/// method compares GetType() with ThresholdType to choose a virtual call (exact
		/// VectorLayer) or a nonvirtual call on ThresholdClass (managed subclass).
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VectorLayer); }
		}

		/// <summary>
		/// Used when a managed wrapper is needed for a Java object that already exists; it adopts
		/// javaReference under the given ownership rule instead of creating a new Java instance.
		/// </summary>
		protected VectorLayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java constructor taking a Map; filled on the first construction of an
		/// exact VectorLayer.
		/// </summary>
		static IntPtr id_ctor_Lorg_jalmerel_map_Map_;

		[Register (".ctor", "(Lorg/jalmerel/map/Map;)V", "")]
		public unsafe VectorLayer (global::Org.Jalmerel.Map.Map map)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When this peer was already bound to a Java object before the constructor body ran,
			// creating another Java instance would leave it unbound, so the constructor stops
			// here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Argument array in stack memory, valid only for this call; slot 0 carries the
				// Java handle of map.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (map);
				// A managed subclass must be backed by its own Java type, found from GetType(), so
				// Java-side overrides route back to the managed overrides; the handle is set after
				// StartCreateInstance and before FinishCreateInstance runs the Java constructor,
				// so callbacks made during construction can already find this peer.
				if (GetType () != typeof (VectorLayer)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/map/Map;)V", __args),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/map/Map;)V", __args);
					return;
				}

				// Exact VectorLayer: use the cached constructor ID on class_ref instead of
				// resolving by signature through the type.
				if (id_ctor_Lorg_jalmerel_map_Map_ == IntPtr.Zero)
					id_ctor_Lorg_jalmerel_map_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/map/Map;)V");
				SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_map_Map_, __args),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_, __args);
			} finally {
				// Keeps map reachable until the Java constructor has returned, so its Java handle
				// in __args cannot be released by a collection in the middle of the call.
				GC.KeepAlive (map);
			}
		}

		static IntPtr id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_utils_SpatialIndex_;

		/// <summary>
		/// Same flow as the Map-only constructor with a second argument; index goes to the Java
		/// constructor as a SpatialIndex, and both arguments are kept alive until it returns.
		/// </summary>
		[Register (".ctor", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/utils/SpatialIndex;)V", "")]
		public unsafe VectorLayer (global::Org.Jalmerel.Map.Map map, global::Org.Jalmerel.Utils.ISpatialIndex index)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Slot order must follow the signature: Map in slot 0, SpatialIndex in slot 1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (map);
				__args [1] = new JValue (index);
				if (GetType () != typeof (VectorLayer)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/map/Map;Lorg/jalmerel/utils/SpatialIndex;)V", __args),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/map/Map;Lorg/jalmerel/utils/SpatialIndex;)V", __args);
					return;
				}

				if (id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_utils_SpatialIndex_ == IntPtr.Zero)
					id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_utils_SpatialIndex_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/utils/SpatialIndex;)V");
				SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_utils_SpatialIndex_, __args),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_utils_SpatialIndex_, __args);
			} finally {
				GC.KeepAlive (map);
				GC.KeepAlive (index);
			}
		}

		/// <summary>
		/// Connector delegate for Java add, created on first request and reused afterwards.
		/// </summary>
		static Delegate cb_add_Lorg_jalmerel_layers_vector_geometries_Drawable_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Add; when the Java type of a managed subclass binds
		/// its native methods, this supplies the callback, wrapped by JNINativeWrapper with the
		/// runtime's handling for exceptions raised during calls from Java.
		/// </summary>
		static Delegate GetAdd_Lorg_jalmerel_layers_vector_geometries_Drawable_Handler ()
		{
			if (cb_add_Lorg_jalmerel_layers_vector_geometries_Drawable_ == null)
				cb_add_Lorg_jalmerel_layers_vector_geometries_Drawable_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_Add_Lorg_jalmerel_layers_vector_geometries_Drawable_));
			return cb_add_Lorg_jalmerel_layers_vector_geometries_Drawable_;
		}

		/// <summary>
		/// Runs when Java calls add on an object whose managed type overrides Add: it finds the
		/// managed peers of native__this and the drawable without taking ownership of either
		/// reference (DoNotTransfer, since the caller owns the arguments of a native call), then
		/// dispatches virtually so the override runs.
		/// </summary>
		static void n_Add_Lorg_jalmerel_layers_vector_geometries_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawable)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.VectorLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var drawable = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.IDrawable> (native_drawable, JniHandleOwnership.DoNotTransfer);
			__this.Add (drawable);
		}
#pragma warning restore 0169

		static IntPtr id_add_Lorg_jalmerel_layers_vector_geometries_Drawable_;

		/// <summary>
		/// Calls Java add. An exact VectorLayer uses a normal virtual call with the cached ID; a
		/// managed subclass calls VectorLayer's Java add nonvirtually, because a virtual call would
		/// land in the subclass's Java override, re-enter the managed override and recurse whenever
		/// that override calls base.Add.
		/// </summary>
		[Register ("add", "(Lorg/jalmerel/layers/vector/geometries/Drawable;)V", "GetAdd_Lorg_jalmerel_layers_vector_geometries_Drawable_Handler")]
		public virtual unsafe void Add (global::Org.Jalmerel.Layers.Vector.Geometries.IDrawable drawable)
		{
			if (id_add_Lorg_jalmerel_layers_vector_geometries_Drawable_ == IntPtr.Zero)
				id_add_Lorg_jalmerel_layers_vector_geometries_Drawable_ = JNIEnv.GetMethodID (class_ref, "add", "(Lorg/jalmerel/layers/vector/geometries/Drawable;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (drawable);

				// The nonvirtual branch resolves the method ID on every call instead of using the
				// cached field, so subclass calls pay an extra lookup each time.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_add_Lorg_jalmerel_layers_vector_geometries_Drawable_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Lorg/jalmerel/layers/vector/geometries/Drawable;)V"), __args);
			} finally {
				// Keeps drawable reachable until Java add has returned, whichever branch ran.
				GC.KeepAlive (drawable);
			}
		}

		static Delegate cb_addCircle_Lorg_jalmerel_core_GeometryBuffer_Lorg_jalmerel_core_MapPosition_DDLorg_jalmerel_layers_vector_geometries_Style_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for Java addCircle, built the same way as the add handler; its Action has seven
		/// parameters: the environment, this, three object handles and the two doubles.
		/// </summary>
		static Delegate GetAddCircle_Lorg_jalmerel_core_GeometryBuffer_Lorg_jalmerel_core_MapPosition_DDLorg_jalmerel_layers_vector_geometries_Style_Handler ()
		{
			if (cb_addCircle_Lorg_jalmerel_core_GeometryBuffer_Lorg_jalmerel_core_MapPosition_DDLorg_jalmerel_layers_vector_geometries_Style_ == null)
				cb_addCircle_Lorg_jalmerel_core_GeometryBuffer_Lorg_jalmerel_core_MapPosition_DDLorg_jalmerel_layers_vector_geometries_Style_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, double, double, IntPtr> (n_AddCircle_Lorg_jalmerel_core_GeometryBuffer_Lorg_jalmerel_core_MapPosition_DDLorg_jalmerel_layers_vector_geometries_Style_));
			return cb_addCircle_Lorg_jalmerel_core_GeometryBuffer_Lorg_jalmerel_core_MapPosition_DDLorg_jalmerel_layers_vector_geometries_Style_;
		}

		/// <summary>
		/// Java passes px and py as raw doubles, so only g, pos and style need a peer lookup before
		/// the managed AddCircle runs.
		/// </summary>
		static void n_AddCircle_Lorg_jalmerel_core_GeometryBuffer_Lorg_jalmerel_core_MapPosition_DDLorg_jalmerel_layers_vector_geometries_Style_ (IntPtr jnienv, IntPtr native__this, IntPtr native_g, IntPtr native_pos, double px, double py, IntPtr native_style)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.VectorLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var g = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.GeometryBuffer> (native_g, JniHandleOwnership.DoNotTransfer);
			var pos = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.MapPosition> (native_pos, JniHandleOwnership.DoNotTransfer);
			var style = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style> (native_style, JniHandleOwnership.DoNotTransfer);
			__this.AddCircle (g, pos, px, py, style);
		}
#pragma warning restore 0169

		static IntPtr id_addCircle_Lorg_jalmerel_core_GeometryBuffer_Lorg_jalmerel_core_MapPosition_DDLorg_jalmerel_layers_vector_geometries_Style_;

		/// <summary>
		/// Protected hook forwarding a GeometryBuffer, a MapPosition, the values px and py, and a
		/// Style to Java addCircle; the JValue slots must follow the signature order, with the two
		/// D entries in slots 2 and 3.
		/// </summary>
		[Register ("addCircle", "(Lorg/jalmerel/core/GeometryBuffer;Lorg/jalmerel/core/MapPosition;DDLorg/jalmerel/layers/vector/geometries/Style;)V", "GetAddCircle_Lorg_jalmerel_core_GeometryBuffer_Lorg_jalmerel_core_MapPosition_DDLorg_jalmerel_layers_vector_geometries_Style_Handler")]
		protected virtual unsafe void AddCircle (global::Org.Jalmerel.Core.GeometryBuffer g, global::Org.Jalmerel.Core.MapPosition pos, double px, double py, global::Org.Jalmerel.Layers.Vector.Geometries.Style style)
		{
			if (id_addCircle_Lorg_jalmerel_core_GeometryBuffer_Lorg_jalmerel_core_MapPosition_DDLorg_jalmerel_layers_vector_geometries_Style_ == IntPtr.Zero)
				id_addCircle_Lorg_jalmerel_core_GeometryBuffer_Lorg_jalmerel_core_MapPosition_DDLorg_jalmerel_layers_vector_geometries_Style_ = JNIEnv.GetMethodID (class_ref, "addCircle", "(Lorg/jalmerel/core/GeometryBuffer;Lorg/jalmerel/core/MapPosition;DDLorg/jalmerel/layers/vector/geometries/Style;)V");
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (g);
				__args [1] = new JValue (pos);
				__args [2] = new JValue (px);
				__args [3] = new JValue (py);
				__args [4] = new JValue (style);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_addCircle_Lorg_jalmerel_core_GeometryBuffer_Lorg_jalmerel_core_MapPosition_DDLorg_jalmerel_layers_vector_geometries_Style_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addCircle", "(Lorg/jalmerel/core/GeometryBuffer;Lorg/jalmerel/core/MapPosition;DDLorg/jalmerel/layers/vector/geometries/Style;)V"), __args);
			} finally {
				// Only the three object arguments are kept alive; px and py were copied by value
				// into their JValues.
				GC.KeepAlive (g);
				GC.KeepAlive (pos);
				GC.KeepAlive (style);
			}
		}

		static Delegate cb_contains_FF;
#pragma warning disable 0169
		/// <summary>
		/// Handler for Java contains; a Func is used because the Java method returns a boolean that
		/// must reach the caller.
		/// </summary>
		static Delegate GetContains_FFHandler ()
		{
			if (cb_contains_FF == null)
				cb_contains_FF = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, float, float, bool> (n_Contains_FF));
			return cb_contains_FF;
		}

		/// <summary>
		/// Returns the managed override's bool directly as the Java boolean result.
		/// </summary>
		static bool n_Contains_FF (IntPtr jnienv, IntPtr native__this, float x, float y)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.VectorLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Contains (x, y);
		}
#pragma warning restore 0169

		static IntPtr id_contains_FF;

		/// <summary>
		/// Passes x and y to Java contains and returns its boolean. Both arguments are floats
		/// passed by value, so unlike the methods that pass objects there is nothing to keep alive
		/// and no try/finally.
		/// </summary>
		[Register ("contains", "(FF)Z", "GetContains_FFHandler")]
		public virtual unsafe bool Contains (float x, float y)
		{
			if (id_contains_FF == IntPtr.Zero)
				id_contains_FF = JNIEnv.GetMethodID (class_ref, "contains", "(FF)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (x);
			__args [1] = new JValue (y);

			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_contains_FF, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "contains", "(FF)Z"), __args);
		}

		static Delegate cb_draw_Lorg_jalmerel_layers_vector_AbstractVectorLayer_Task_ILorg_jalmerel_layers_vector_geometries_Drawable_Lorg_jalmerel_layers_vector_geometries_Style_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for Java draw; the int parameter in its Action carries level unchanged.
		/// </summary>
		static Delegate GetDraw_Lorg_jalmerel_layers_vector_AbstractVectorLayer_Task_ILorg_jalmerel_layers_vector_geometries_Drawable_Lorg_jalmerel_layers_vector_geometries_Style_Handler ()
		{
			if (cb_draw_Lorg_jalmerel_layers_vector_AbstractVectorLayer_Task_ILorg_jalmerel_layers_vector_geometries_Drawable_Lorg_jalmerel_layers_vector_geometries_Style_ == null)
				cb_draw_Lorg_jalmerel_layers_vector_AbstractVectorLayer_Task_ILorg_jalmerel_layers_vector_geometries_Drawable_Lorg_jalmerel_layers_vector_geometries_Style_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr> (n_Draw_Lorg_jalmerel_layers_vector_AbstractVectorLayer_Task_ILorg_jalmerel_layers_vector_geometries_Drawable_Lorg_jalmerel_layers_vector_geometries_Style_));
			return cb_draw_Lorg_jalmerel_layers_vector_AbstractVectorLayer_Task_ILorg_jalmerel_layers_vector_geometries_Drawable_Lorg_jalmerel_layers_vector_geometries_Style_;
		}

		/// <summary>
		/// level arrives as a plain int; task, d and style are looked up as existing peers without
		/// taking ownership.
		/// </summary>
		static void n_Draw_Lorg_jalmerel_layers_vector_AbstractVectorLayer_Task_ILorg_jalmerel_layers_vector_geometries_Drawable_Lorg_jalmerel_layers_vector_geometries_Style_ (IntPtr jnienv, IntPtr native__this, IntPtr native_task, int level, IntPtr native_d, IntPtr native_style)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.VectorLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var task = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.AbstractVectorLayer.Task> (native_task, JniHandleOwnership.DoNotTransfer);
			var d = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.IDrawable> (native_d, JniHandleOwnership.DoNotTransfer);
			var style = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style> (native_style, JniHandleOwnership.DoNotTransfer);
			__this.Draw (task, level, d, style);
		}
#pragma warning restore 0169

		static IntPtr id_draw_Lorg_jalmerel_layers_vector_AbstractVectorLayer_Task_ILorg_jalmerel_layers_vector_geometries_Drawable_Lorg_jalmerel_layers_vector_geometries_Style_;

		/// <summary>
		/// Protected hook forwarding a Task, an int level, a drawable and a style to Java draw; the
		/// signature names the nested AbstractVectorLayer$Task class with Java's $ separator, which
		/// must match exactly or GetMethodID finds no method.
		/// </summary>
		[Register ("draw", "(Lorg/jalmerel/layers/vector/AbstractVectorLayer$Task;ILorg/jalmerel/layers/vector/geometries/Drawable;Lorg/jalmerel/layers/vector/geometries/Style;)V", "GetDraw_Lorg_jalmerel_layers_vector_AbstractVectorLayer_Task_ILorg_jalmerel_layers_vector_geometries_Drawable_Lorg_jalmerel_layers_vector_geometries_Style_Handler")]
		protected virtual unsafe void Draw (global::Org.Jalmerel.Layers.Vector.AbstractVectorLayer.Task task, int level, global::Org.Jalmerel.Layers.Vector.Geometries.IDrawable d, global::Org.Jalmerel.Layers.Vector.Geometries.Style style)
		{
			if (id_draw_Lorg_jalmerel_layers_vector_AbstractVectorLayer_Task_ILorg_jalmerel_layers_vector_geometries_Drawable_Lorg_jalmerel_layers_vector_geometries_Style_ == IntPtr.Zero)
				id_draw_Lorg_jalmerel_layers_vector_AbstractVectorLayer_Task_ILorg_jalmerel_layers_vector_geometries_Drawable_Lorg_jalmerel_layers_vector_geometries_Style_ = JNIEnv.GetMethodID (class_ref, "draw", "(Lorg/jalmerel/layers/vector/AbstractVectorLayer$Task;ILorg/jalmerel/layers/vector/geometries/Drawable;Lorg/jalmerel/layers/vector/geometries/Style;)V");
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (task);
				__args [1] = new JValue (level);
				__args [2] = new JValue (d);
				__args [3] = new JValue (style);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_draw_Lorg_jalmerel_layers_vector_AbstractVectorLayer_Task_ILorg_jalmerel_layers_vector_geometries_Drawable_Lorg_jalmerel_layers_vector_geometries_Style_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "draw", "(Lorg/jalmerel/layers/vector/AbstractVectorLayer$Task;ILorg/jalmerel/layers/vector/geometries/Drawable;Lorg/jalmerel/layers/vector/geometries/Style;)V"), __args);
			} finally {
				// All three object arguments stay reachable until Java draw returns; level needs
				// no such care.
				GC.KeepAlive (task);
				GC.KeepAlive (d);
				GC.KeepAlive (style);
			}
		}

		static Delegate cb_onGesture_Lorg_jalmerel_event_IGesture_Lorg_jalmerel_event_MotionEvent_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for Java onGesture, used when a managed subclass overrides OnGesture and Java
		/// dispatches a gesture to it.
		/// </summary>
		static Delegate GetOnGesture_Lorg_jalmerel_event_IGesture_Lorg_jalmerel_event_MotionEvent_Handler ()
		{
			if (cb_onGesture_Lorg_jalmerel_event_IGesture_Lorg_jalmerel_event_MotionEvent_ == null)
				cb_onGesture_Lorg_jalmerel_event_IGesture_Lorg_jalmerel_event_MotionEvent_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, bool> (n_OnGesture_Lorg_jalmerel_event_IGesture_Lorg_jalmerel_event_MotionEvent_));
			return cb_onGesture_Lorg_jalmerel_event_IGesture_Lorg_jalmerel_event_MotionEvent_;
		}

		/// <summary>
		/// Returns the managed override's result so Java sees whether the gesture was handled by
		/// the override.
		/// </summary>
		static bool n_OnGesture_Lorg_jalmerel_event_IGesture_Lorg_jalmerel_event_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_g, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.VectorLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var g = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Event.IGesture> (native_g, JniHandleOwnership.DoNotTransfer);
			var e = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Event.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			return __this.OnGesture (g, e);
		}
#pragma warning restore 0169

		static IntPtr id_onGesture_Lorg_jalmerel_event_IGesture_Lorg_jalmerel_event_MotionEvent_;

		/// <summary>
		/// Implements IGestureListener by calling Java onGesture with the gesture and the motion
		/// event and returning its boolean.
		/// </summary>
		[Register ("onGesture", "(Lorg/jalmerel/event/IGesture;Lorg/jalmerel/event/MotionEvent;)Z", "GetOnGesture_Lorg_jalmerel_event_IGesture_Lorg_jalmerel_event_MotionEvent_Handler")]
		public virtual unsafe bool OnGesture (global::Org.Jalmerel.Event.IGesture g, global::Org.Jalmerel.Event.MotionEvent e)
		{
			if (id_onGesture_Lorg_jalmerel_event_IGesture_Lorg_jalmerel_event_MotionEvent_ == IntPtr.Zero)
				id_onGesture_Lorg_jalmerel_event_IGesture_Lorg_jalmerel_event_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onGesture", "(Lorg/jalmerel/event/IGesture;Lorg/jalmerel/event/MotionEvent;)Z");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (g);
				__args [1] = new JValue (e);

				// The result is taken inside try, so finally runs KeepAlive on g and e after the
				// Java call, keeping both peers reachable for the whole call.
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_onGesture_Lorg_jalmerel_event_IGesture_Lorg_jalmerel_event_MotionEvent_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onGesture", "(Lorg/jalmerel/event/IGesture;Lorg/jalmerel/event/MotionEvent;)Z"), __args);
				return __ret;
			} finally {
				GC.KeepAlive (g);
				GC.KeepAlive (e);
			}
		}

		static Delegate cb_processFeatures_Lorg_jalmerel_layers_vector_AbstractVectorLayer_Task_Lorg_jalmerel_core_Box_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for Java processFeatures, so Java can reach a managed subclass that overrides
		/// ProcessFeatures.
		/// </summary>
		static Delegate GetProcessFeatures_Lorg_jalmerel_layers_vector_AbstractVectorLayer_Task_Lorg_jalmerel_core_Box_Handler ()
		{
			if (cb_processFeatures_Lorg_jalmerel_layers_vector_AbstractVectorLayer_Task_Lorg_jalmerel_core_Box_ == null)
				cb_processFeatures_Lorg_jalmerel_layers_vector_AbstractVectorLayer_Task_Lorg_jalmerel_core_Box_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_ProcessFeatures_Lorg_jalmerel_layers_vector_AbstractVectorLayer_Task_Lorg_jalmerel_core_Box_));
			return cb_processFeatures_Lorg_jalmerel_layers_vector_AbstractVectorLayer_Task_Lorg_jalmerel_core_Box_;
		}

		/// <summary>
		/// Resolves the task and the bounding box as existing peers, then calls the managed
		/// ProcessFeatures virtually.
		/// </summary>
		static void n_ProcessFeatures_Lorg_jalmerel_layers_vector_AbstractVectorLayer_Task_Lorg_jalmerel_core_Box_ (IntPtr jnienv, IntPtr native__this, IntPtr native_t, IntPtr native_bbox)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.VectorLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var t = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.AbstractVectorLayer.Task> (native_t, JniHandleOwnership.DoNotTransfer);
			var bbox = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Box> (native_bbox, JniHandleOwnership.DoNotTransfer);
			__this.ProcessFeatures (t, bbox);
		}
#pragma warning restore 0169

		static IntPtr id_processFeatures_Lorg_jalmerel_layers_vector_AbstractVectorLayer_Task_Lorg_jalmerel_core_Box_;

		/// <summary>
		/// Overrides the AbstractVectorLayer member, so calls on a VectorLayer reach Java
		/// processFeatures with the task and the box; the method ID is resolved on VectorLayer's
		/// class_ref, not on the base class.
		/// </summary>
		[Register ("processFeatures", "(Lorg/jalmerel/layers/vector/AbstractVectorLayer$Task;Lorg/jalmerel/core/Box;)V", "GetProcessFeatures_Lorg_jalmerel_layers_vector_AbstractVectorLayer_Task_Lorg_jalmerel_core_Box_Handler")]
		protected override unsafe void ProcessFeatures (global::Org.Jalmerel.Layers.Vector.AbstractVectorLayer.Task t, global::Org.Jalmerel.Core.Box bbox)
		{
			if (id_processFeatures_Lorg_jalmerel_layers_vector_AbstractVectorLayer_Task_Lorg_jalmerel_core_Box_ == IntPtr.Zero)
				id_processFeatures_Lorg_jalmerel_layers_vector_AbstractVectorLayer_Task_Lorg_jalmerel_core_Box_ = JNIEnv.GetMethodID (class_ref, "processFeatures", "(Lorg/jalmerel/layers/vector/AbstractVectorLayer$Task;Lorg/jalmerel/core/Box;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (t);
				__args [1] = new JValue (bbox);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_processFeatures_Lorg_jalmerel_layers_vector_AbstractVectorLayer_Task_Lorg_jalmerel_core_Box_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "processFeatures", "(Lorg/jalmerel/layers/vector/AbstractVectorLayer$Task;Lorg/jalmerel/core/Box;)V"), __args);
			} finally {
				// Keeps the task and the box reachable until Java processFeatures returns.
				GC.KeepAlive (t);
				GC.KeepAlive (bbox);
			}
		}

		static Delegate cb_remove_Lorg_jalmerel_layers_vector_geometries_Drawable_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for Java remove, built and cached like the add handler.
		/// </summary>
		static Delegate GetRemove_Lorg_jalmerel_layers_vector_geometries_Drawable_Handler ()
		{
			if (cb_remove_Lorg_jalmerel_layers_vector_geometries_Drawable_ == null)
				cb_remove_Lorg_jalmerel_layers_vector_geometries_Drawable_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_Remove_Lorg_jalmerel_layers_vector_geometries_Drawable_));
			return cb_remove_Lorg_jalmerel_layers_vector_geometries_Drawable_;
		}

		/// <summary>
		/// Entry from Java when remove reaches a managed override; the drawable reference stays
		/// owned by the caller.
		/// </summary>
		static void n_Remove_Lorg_jalmerel_layers_vector_geometries_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawable)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.VectorLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var drawable = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.IDrawable> (native_drawable, JniHandleOwnership.DoNotTransfer);
			__this.Remove (drawable);
		}
#pragma warning restore 0169

		static IntPtr id_remove_Lorg_jalmerel_layers_vector_geometries_Drawable_;

		/// <summary>
		/// Calls Java remove with the same dispatch rule as Add: virtual for an exact VectorLayer,
		/// nonvirtual on ThresholdClass for a managed subclass so a base.Remove call inside an
		/// override does not recurse.
		/// </summary>
		[Register ("remove", "(Lorg/jalmerel/layers/vector/geometries/Drawable;)V", "GetRemove_Lorg_jalmerel_layers_vector_geometries_Drawable_Handler")]
		public virtual unsafe void Remove (global::Org.Jalmerel.Layers.Vector.Geometries.IDrawable drawable)
		{
			if (id_remove_Lorg_jalmerel_layers_vector_geometries_Drawable_ == IntPtr.Zero)
				id_remove_Lorg_jalmerel_layers_vector_geometries_Drawable_ = JNIEnv.GetMethodID (class_ref, "remove", "(Lorg/jalmerel/layers/vector/geometries/Drawable;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (drawable);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_remove_Lorg_jalmerel_layers_vector_geometries_Drawable_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "remove", "(Lorg/jalmerel/layers/vector/geometries/Drawable;)V"), __args);
			} finally {
				// Keeps drawable reachable until Java remove has returned.
				GC.KeepAlive (drawable);
			}
		}
	}
}
