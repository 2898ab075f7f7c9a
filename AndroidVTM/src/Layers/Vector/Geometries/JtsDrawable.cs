/*
 * Binds the Java JtsDrawable class, the base of CircleDrawable and HexagonDrawable here, and
 * implements IDrawable over it. The public Style property calls the Java getStyle and setStyle
 * methods. The protected GetStyle property reads and writes a Java field of the same Style type
 * directly. The n_ callbacks carry calls the other way, from Java into Style on a managed object.
 * LoadPoints turns a managed list of points into a Java list and passes it, together with a
 * GeomBuilder, to a static Java method. Field and method IDs are looked up once and cached in
 * statics.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Org.Jalmerel.Core;
using Org.Jalmerel.Utils.Geom;

namespace Org.Jalmerel.Layers.Vector.Geometries {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.layers.vector.geometries']/class[@name='JtsDrawable']"
	[Register ("org/jalmerel/layers/vector/geometries/JtsDrawable", DoNotGenerateAcw=true)]
	public class JtsDrawable : global::Java.Lang.Object, global::Org.Jalmerel.Layers.Vector.Geometries.IDrawable {

		/// <summary>
		/// Cached field ID of the Java field named GetStyle, zero until the first get or set.
		/// </summary>
		static IntPtr GetStyle_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers.vector.geometries']/class[@name='JtsDrawable']/field[@name='GetStyle']"
		[Register ("GetStyle")]
		protected global::Org.Jalmerel.Layers.Vector.Geometries.Style GetStyle {
			get {
				if (GetStyle_jfieldId == IntPtr.Zero)
					GetStyle_jfieldId = JNIEnv.GetFieldID (class_ref, "GetStyle", "Lorg/jalmerel/layers/vector/geometries/Style;");

				// GetObjectField returns a new local reference. TransferLocalRef makes the wrapper
				// own that reference and release it.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, GetStyle_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GetStyle_jfieldId == IntPtr.Zero)
					GetStyle_jfieldId = JNIEnv.GetFieldID (class_ref, "GetStyle", "Lorg/jalmerel/layers/vector/geometries/Style;");
				// The value becomes a local reference only for the SetField call. It is deleted in
				// finally, so it does not leak even if the set throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, GetStyle_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Class reference cached by the first class_ref call. The two subclasses keep their own
		/// separate caches.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/layers/vector/geometries/JtsDrawable", ref java_class_handle);
			}
		}

		/// <summary>
		/// Style compares GetType() with ThresholdType to decide between a virtual call and a
		/// non-virtual call on ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (JtsDrawable); }
		}

		/// <summary>
		/// Wraps an existing Java object. CircleDrawable and HexagonDrawable chain to this
		/// constructor and then create their own Java objects.
		/// </summary>
		protected JtsDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lorg_jalmerel_layers_vector_geometries_Style_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.vector.geometries']/class[@name='JtsDrawable']/constructor[@name='JtsDrawable' and count(parameter)=1 and parameter[1][@type='org.jalmerel.layers.vector.geometries.Style']]"
		[Register (".ctor", "(Lorg/jalmerel/layers/vector/geometries/Style;)V", "")]
		public unsafe JtsDrawable (global::Org.Jalmerel.Layers.Vector.Geometries.Style style) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when this peer is being attached to a Java object that already
			// exists.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (style);
			// A managed subclass that uses this constructor is created through its own Java type
			// by signature.
			if (GetType () != typeof (JtsDrawable)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/layers/vector/geometries/Style;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/layers/vector/geometries/Style;)V", __args);
				return;
			}

			if (id_ctor_Lorg_jalmerel_layers_vector_geometries_Style_ == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_layers_vector_geometries_Style_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/layers/vector/geometries/Style;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_layers_vector_geometries_Style_, __args),
					JniHandleOwnership.TransferLocalRef);
			// The handle is set between allocation and the Java constructor call, so calls back
			// from that constructor reach this peer.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_layers_vector_geometries_Style_, __args);
			GC.KeepAlive (style);
		}

		static Delegate cb_getStyle;
#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI callback delegate once and caches it. The Register attribute on the
		/// Style getter names this method.
		/// </summary>
		static Delegate GetGetStyleHandler ()
		{
			if (cb_getStyle == null)
				cb_getStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStyle);
			return cb_getStyle;
		}

		/// <summary>
		/// A Java call to getStyle on a managed subclass lands here. The peer is found without
		/// taking ownership, its Style property runs, and the result returns to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Layers.Vector.Geometries.JtsDrawable __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.JtsDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Style);
		}
#pragma warning restore 0169

		static Delegate cb_setStyle_Lorg_jalmerel_layers_vector_geometries_Style_;
#pragma warning disable 0169
		static Delegate GetSetStyle_Lorg_jalmerel_layers_vector_geometries_Style_Handler ()
		{
			if (cb_setStyle_Lorg_jalmerel_layers_vector_geometries_Style_ == null)
				cb_setStyle_Lorg_jalmerel_layers_vector_geometries_Style_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStyle_Lorg_jalmerel_layers_vector_geometries_Style_);
			return cb_setStyle_Lorg_jalmerel_layers_vector_geometries_Style_;
		}

		/// <summary>
		/// Both handles are wrapped with DoNotTransfer because JNI still owns them. The managed
		/// Style setter is then invoked.
		/// </summary>
		static void n_SetStyle_Lorg_jalmerel_layers_vector_geometries_Style_ (IntPtr jnienv, IntPtr native__this, IntPtr native_style)
		{
			global::Org.Jalmerel.Layers.Vector.Geometries.JtsDrawable __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.JtsDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Layers.Vector.Geometries.Style style = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style> (native_style, JniHandleOwnership.DoNotTransfer);
			__this.Style = style;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs resolved against JtsDrawable's class and used only on the virtual-call path.
		/// </summary>
		static IntPtr id_getStyle;
		static IntPtr id_setStyle_Lorg_jalmerel_layers_vector_geometries_Style_;
		public virtual unsafe global::Org.Jalmerel.Layers.Vector.Geometries.Style Style {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.vector.geometries']/class[@name='JtsDrawable']/method[@name='getStyle' and count(parameter)=0]"
			[Register ("getStyle", "()Lorg/jalmerel/layers/vector/geometries/Style;", "GetGetStyleHandler")]
			get {
				if (id_getStyle == IntPtr.Zero)
					id_getStyle = JNIEnv.GetMethodID (class_ref, "getStyle", "()Lorg/jalmerel/layers/vector/geometries/Style;");

				// Example: for a CircleDrawable, GetType() and ThresholdType are both
				// CircleDrawable, so getStyle is called virtually. For a managed class deriving
				// from JtsDrawable, ThresholdType stays JtsDrawable, so the Java
				// JtsDrawable.getStyle is called non-virtually. An override that reads base.Style
				// therefore does not dispatch back to itself.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style> (JNIEnv.CallObjectMethod (Handle, id_getStyle), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Vector.Geometries.Style> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStyle", "()Lorg/jalmerel/layers/vector/geometries/Style;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.vector.geometries']/class[@name='JtsDrawable']/method[@name='setStyle' and count(parameter)=1 and parameter[1][@type='org.jalmerel.layers.vector.geometries.Style']]"
			[Register ("setStyle", "(Lorg/jalmerel/layers/vector/geometries/Style;)V", "GetSetStyle_Lorg_jalmerel_layers_vector_geometries_Style_Handler")]
			set {
				// The setter follows the same virtual or non-virtual rule as the getter.
				if (id_setStyle_Lorg_jalmerel_layers_vector_geometries_Style_ == IntPtr.Zero)
					id_setStyle_Lorg_jalmerel_layers_vector_geometries_Style_ = JNIEnv.GetMethodID (class_ref, "setStyle", "(Lorg/jalmerel/layers/vector/geometries/Style;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setStyle_Lorg_jalmerel_layers_vector_geometries_Style_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStyle", "(Lorg/jalmerel/layers/vector/geometries/Style;)V"), __args);
				// The value is kept alive until the call that used its raw handle has returned.
				GC.KeepAlive (value);
			}
		}

		static IntPtr id_loadPoints_Lorg_jalmerel_utils_geom_GeomBuilder_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.vector.geometries']/class[@name='JtsDrawable']/method[@name='loadPoints' and count(parameter)=2 and parameter[1][@type='org.jalmerel.utils.geom.GeomBuilder'] and parameter[2][@type='java.util.List']]"
		[Register ("loadPoints", "(Lorg/jalmerel/utils/geom/GeomBuilder;Ljava/util/List;)Lorg/jalmerel/utils/geom/GeomBuilder;", "")]
		protected static unsafe global::Org.Jalmerel.Utils.Geom.GeomBuilder LoadPoints (global::Org.Jalmerel.Utils.Geom.GeomBuilder gb, global::System.Collections.Generic.IList<global::Org.Jalmerel.Core.GeoPoint> points)
		{
			// A static Java method, so the ID comes from GetStaticMethodID and no instance handle
			// is involved.
			if (id_loadPoints_Lorg_jalmerel_utils_geom_GeomBuilder_Ljava_util_List_ == IntPtr.Zero)
				id_loadPoints_Lorg_jalmerel_utils_geom_GeomBuilder_Ljava_util_List_ = JNIEnv.GetStaticMethodID (class_ref, "loadPoints", "(Lorg/jalmerel/utils/geom/GeomBuilder;Ljava/util/List;)Lorg/jalmerel/utils/geom/GeomBuilder;");
			// Builds a Java list holding the points as a new local reference. It is deleted in
			// finally after the call, whether or not the call throws.
			IntPtr native_points = JavaList<global::Org.Jalmerel.Core.GeoPoint>.ToLocalJniHandle (points);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (gb);
				__args [1] = new JValue (native_points);
				// The returned GeomBuilder is wrapped from a fresh local reference that the
				// wrapper owns. Whether it is the same object as gb depends on the Java method.
				global::Org.Jalmerel.Utils.Geom.GeomBuilder __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Geom.GeomBuilder> (JNIEnv.CallStaticObjectMethod (class_ref, id_loadPoints_Lorg_jalmerel_utils_geom_GeomBuilder_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_points);
				// gb and points stay reachable until the call has finished with their handles.
				GC.KeepAlive (gb);
				GC.KeepAlive (points);
			}
		}

	}
}
