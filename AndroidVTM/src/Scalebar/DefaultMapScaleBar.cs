/*
 * Exposes a Java scale-bar class to .NET through JNI, in two directions. Constructors create the
 * Java peer object and attach its handle. The property and methods forward to Java using method
 * IDs that are looked up once and then cached in static fields. The static n_ callbacks, reached
 * through the handler getters named in each Register attribute, let Java calls reach managed
 * overrides. The class reference from class_ref is shared by every instance and must be resolved
 * before any method ID is looked up against it. The nested enum wrapper reads Java enum constants
 * the same way.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Scalebar {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.scalebar']/class[@name='DefaultMapScaleBar']"
	[global::Android.Runtime.Register ("org/jalmerel/scalebar/DefaultMapScaleBar", DoNotGenerateAcw=true)]
	public class DefaultMapScaleBar : global::Org.Jalmerel.Scalebar.MapScaleBar {
		/// <summary>
		/// Filled in by JNIEnv.FindClass through the ref argument the first time class_ref is read;
		/// later reads reuse the stored handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/scalebar/DefaultMapScaleBar", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let each forwarding member tell whether the runtime
		/// type is this class itself or a managed subclass, and choose virtual or nonvirtual
		/// dispatch accordingly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultMapScaleBar); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object; transfer decides
		/// whether the wrapper takes over that JNI reference.
		/// </summary>
		protected DefaultMapScaleBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lorg_jalmerel_map_Map_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.scalebar']/class[@name='DefaultMapScaleBar']/constructor[@name='DefaultMapScaleBar' and count(parameter)=1 and parameter[1][@type='org.jalmerel.map.Map']]"
		[Register (".ctor", "(Lorg/jalmerel/map/Map;)V", "")]
		public unsafe DefaultMapScaleBar (global::Org.Jalmerel.Map.Map map) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set when the Java side created the object first and is only
			// attaching this managed peer; returning here avoids building a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// The argument buffer lives on the stack only for the duration of this constructor, so
			// nothing in it needs freeing.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (map);
			// For a managed subclass, the instance is created from the runtime type and the
			// constructor signature string rather than the cached ID, because that ID belongs to
			// this class's Java constructor, not the subclass's.
			if (GetType () != typeof (DefaultMapScaleBar)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/map/Map;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/map/Map;)V", __args);
				return;
			}

			// The constructor ID is looked up on first use and kept in a static field, so later
			// constructions skip the JNI lookup.
			if (id_ctor_Lorg_jalmerel_map_Map_ == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_map_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/map/Map;)V");
			// Creation runs in two steps: StartCreateInstance allocates the object and SetHandle
			// takes over its local reference, so Handle is set before FinishCreateInstance runs
			// the Java constructor on it.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_map_Map_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_, __args);
			// Keeps the managed map wrapper reachable until the Java constructor has returned, so
			// its handle in the argument buffer stays valid during the call.
			GC.KeepAlive (map);
		}

		/// <summary>
		/// Same creation path as the single-argument constructor, with the scale passed as a second
		/// argument of Java type float.
		/// </summary>
		static IntPtr id_ctor_Lorg_jalmerel_map_Map_F;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.scalebar']/class[@name='DefaultMapScaleBar']/constructor[@name='DefaultMapScaleBar' and count(parameter)=2 and parameter[1][@type='org.jalmerel.map.Map'] and parameter[2][@type='float']]"
		[Register (".ctor", "(Lorg/jalmerel/map/Map;F)V", "")]
		public unsafe DefaultMapScaleBar (global::Org.Jalmerel.Map.Map map, float scale) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (map);
			__args [1] = new JValue (scale);
			if (GetType () != typeof (DefaultMapScaleBar)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/map/Map;F)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/map/Map;F)V", __args);
				return;
			}

			if (id_ctor_Lorg_jalmerel_map_Map_F == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_map_Map_F = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/map/Map;F)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_map_Map_F, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_F, __args);
			GC.KeepAlive (map);
		}

		/// <summary>
		/// The delegate is built once and cached; the runtime finds it through the getter name
		/// given in the property's Register attribute.
		/// </summary>
		static Delegate cb_getSecondaryDistanceUnitAdapter;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_GetSecondaryDistanceUnitAdapter in a JNINativeWrapper delegate on the first
		/// request and returns the same delegate afterwards.
		/// </summary>
		static Delegate GetGetSecondaryDistanceUnitAdapterHandler ()
		{
			if (cb_getSecondaryDistanceUnitAdapter == null)
				cb_getSecondaryDistanceUnitAdapter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSecondaryDistanceUnitAdapter);
			return cb_getSecondaryDistanceUnitAdapter;
		}

		/// <summary>
		/// Called from Java: finds the managed wrapper for the Java object without taking over its
		/// reference, reads the property (reaching any managed override), and returns the result as
		/// a new local JNI reference for Java.
		/// </summary>
		static IntPtr n_GetSecondaryDistanceUnitAdapter (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Scalebar.DefaultMapScaleBar __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.DefaultMapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SecondaryDistanceUnitAdapter);
		}
#pragma warning restore 0169

		static Delegate cb_setSecondaryDistanceUnitAdapter_Lorg_jalmerel_scalebar_DistanceUnitAdapter_;
#pragma warning disable 0169
		static Delegate GetSetSecondaryDistanceUnitAdapter_Lorg_jalmerel_scalebar_DistanceUnitAdapter_Handler ()
		{
			if (cb_setSecondaryDistanceUnitAdapter_Lorg_jalmerel_scalebar_DistanceUnitAdapter_ == null)
				cb_setSecondaryDistanceUnitAdapter_Lorg_jalmerel_scalebar_DistanceUnitAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSecondaryDistanceUnitAdapter_Lorg_jalmerel_scalebar_DistanceUnitAdapter_);
			return cb_setSecondaryDistanceUnitAdapter_Lorg_jalmerel_scalebar_DistanceUnitAdapter_;
		}

		/// <summary>
		/// Called from Java: wraps both the target and the adapter handle without taking ownership,
		/// then assigns through the property so a managed override of the setter runs.
		/// </summary>
		static void n_SetSecondaryDistanceUnitAdapter_Lorg_jalmerel_scalebar_DistanceUnitAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_distanceUnitAdapter)
		{
			global::Org.Jalmerel.Scalebar.DefaultMapScaleBar __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.DefaultMapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Scalebar.IDistanceUnitAdapter distanceUnitAdapter = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.IDistanceUnitAdapter> (native_distanceUnitAdapter, JniHandleOwnership.DoNotTransfer);
			__this.SecondaryDistanceUnitAdapter = distanceUnitAdapter;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter method IDs are cached separately, each on its own first use.
		/// </summary>
		static IntPtr id_getSecondaryDistanceUnitAdapter;
		static IntPtr id_setSecondaryDistanceUnitAdapter_Lorg_jalmerel_scalebar_DistanceUnitAdapter_;
		/// <summary>
		/// Reads and writes the secondary unit adapter held by the Java object; the returned
		/// wrapper takes over the local reference produced by the call.
		/// </summary>
		public virtual unsafe global::Org.Jalmerel.Scalebar.IDistanceUnitAdapter SecondaryDistanceUnitAdapter {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.scalebar']/class[@name='DefaultMapScaleBar']/method[@name='getSecondaryDistanceUnitAdapter' and count(parameter)=0]"
			[Register ("getSecondaryDistanceUnitAdapter", "()Lorg/jalmerel/scalebar/DistanceUnitAdapter;", "GetGetSecondaryDistanceUnitAdapterHandler")]
			get {
				if (id_getSecondaryDistanceUnitAdapter == IntPtr.Zero)
					id_getSecondaryDistanceUnitAdapter = JNIEnv.GetMethodID (class_ref, "getSecondaryDistanceUnitAdapter", "()Lorg/jalmerel/scalebar/DistanceUnitAdapter;");
				// When the runtime type is this class, a normal virtual call is made. For a
				// managed subclass, a nonvirtual call bound to ThresholdClass runs this class's
				// Java implementation rather than being dispatched back to the override; that
				// branch looks up the method ID on every call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.IDistanceUnitAdapter> (JNIEnv.CallObjectMethod (Handle, id_getSecondaryDistanceUnitAdapter), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.IDistanceUnitAdapter> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSecondaryDistanceUnitAdapter", "()Lorg/jalmerel/scalebar/DistanceUnitAdapter;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.scalebar']/class[@name='DefaultMapScaleBar']/method[@name='setSecondaryDistanceUnitAdapter' and count(parameter)=1 and parameter[1][@type='org.jalmerel.scalebar.DistanceUnitAdapter']]"
			[Register ("setSecondaryDistanceUnitAdapter", "(Lorg/jalmerel/scalebar/DistanceUnitAdapter;)V", "GetSetSecondaryDistanceUnitAdapter_Lorg_jalmerel_scalebar_DistanceUnitAdapter_Handler")]
			set {
				if (id_setSecondaryDistanceUnitAdapter_Lorg_jalmerel_scalebar_DistanceUnitAdapter_ == IntPtr.Zero)
					id_setSecondaryDistanceUnitAdapter_Lorg_jalmerel_scalebar_DistanceUnitAdapter_ = JNIEnv.GetMethodID (class_ref, "setSecondaryDistanceUnitAdapter", "(Lorg/jalmerel/scalebar/DistanceUnitAdapter;)V");
				// The new adapter is packed as a single JNI argument; a null value is passed as a
				// null reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setSecondaryDistanceUnitAdapter_Lorg_jalmerel_scalebar_DistanceUnitAdapter_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSecondaryDistanceUnitAdapter", "(Lorg/jalmerel/scalebar/DistanceUnitAdapter;)V"), __args);
				// Keeps the adapter wrapper alive until the Java setter has returned.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cache for the delegate that lets Java reach GetScaleBarMode on managed subclasses.
		/// </summary>
		static Delegate cb_getScaleBarMode;
#pragma warning disable 0169
		static Delegate GetGetScaleBarModeHandler ()
		{
			if (cb_getScaleBarMode == null)
				cb_getScaleBarMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScaleBarMode);
			return cb_getScaleBarMode;
		}

		/// <summary>
		/// Called from Java: runs GetScaleBarMode on the managed wrapper and returns the enum
		/// wrapper as a new local reference.
		/// </summary>
		static IntPtr n_GetScaleBarMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Scalebar.DefaultMapScaleBar __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.DefaultMapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetScaleBarMode ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached on the first call of GetScaleBarMode.
		/// </summary>
		static IntPtr id_getScaleBarMode;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.scalebar']/class[@name='DefaultMapScaleBar']/method[@name='getScaleBarMode' and count(parameter)=0]"
		[Register ("getScaleBarMode", "()Lorg/jalmerel/scalebar/DefaultMapScaleBar$ScaleBarMode;", "GetGetScaleBarModeHandler")]
		public virtual global::Org.Jalmerel.Scalebar.DefaultMapScaleBar.ScaleBarMode GetScaleBarMode ()
		{
			if (id_getScaleBarMode == IntPtr.Zero)
				id_getScaleBarMode = JNIEnv.GetMethodID (class_ref, "getScaleBarMode", "()Lorg/jalmerel/scalebar/DefaultMapScaleBar$ScaleBarMode;");
			// Same dispatch rule as the property; the result is wrapped as a ScaleBarMode that
			// takes over the returned local reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.DefaultMapScaleBar.ScaleBarMode> (JNIEnv.CallObjectMethod (Handle, id_getScaleBarMode), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.DefaultMapScaleBar.ScaleBarMode> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScaleBarMode", "()Lorg/jalmerel/scalebar/DefaultMapScaleBar$ScaleBarMode;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for the delegate that routes Java redraw calls to a managed Redraw override.
		/// </summary>
		static Delegate cb_redraw_Lorg_jalmerel_backend_canvas_Canvas_;
#pragma warning disable 0169
		static Delegate GetRedraw_Lorg_jalmerel_backend_canvas_Canvas_Handler ()
		{
			if (cb_redraw_Lorg_jalmerel_backend_canvas_Canvas_ == null)
				cb_redraw_Lorg_jalmerel_backend_canvas_Canvas_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Redraw_Lorg_jalmerel_backend_canvas_Canvas_);
			return cb_redraw_Lorg_jalmerel_backend_canvas_Canvas_;
		}

		/// <summary>
		/// Called from Java: wraps the canvas handle as ICanvas without taking ownership, then
		/// calls Redraw on the managed object.
		/// </summary>
		static void n_Redraw_Lorg_jalmerel_backend_canvas_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas)
		{
			global::Org.Jalmerel.Scalebar.DefaultMapScaleBar __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.DefaultMapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Backend.Canvas.ICanvas canvas = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.ICanvas> (native_canvas, JniHandleOwnership.DoNotTransfer);
			__this.Redraw (canvas);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached on the first Redraw call.
		/// </summary>
		static IntPtr id_redraw_Lorg_jalmerel_backend_canvas_Canvas_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.scalebar']/class[@name='DefaultMapScaleBar']/method[@name='redraw' and count(parameter)=1 and parameter[1][@type='org.jalmerel.backend.canvas.Canvas']]"
		[Register ("redraw", "(Lorg/jalmerel/backend/canvas/Canvas;)V", "GetRedraw_Lorg_jalmerel_backend_canvas_Canvas_Handler")]
		protected override unsafe void Redraw (global::Org.Jalmerel.Backend.Canvas.ICanvas canvas)
		{
			// Forwards to the Java redraw with the canvas as the sole argument, following the same
			// virtual or nonvirtual dispatch rule as the other members.
			if (id_redraw_Lorg_jalmerel_backend_canvas_Canvas_ == IntPtr.Zero)
				id_redraw_Lorg_jalmerel_backend_canvas_Canvas_ = JNIEnv.GetMethodID (class_ref, "redraw", "(Lorg/jalmerel/backend/canvas/Canvas;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (canvas);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_redraw_Lorg_jalmerel_backend_canvas_Canvas_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "redraw", "(Lorg/jalmerel/backend/canvas/Canvas;)V"), __args);
			// Keeps the canvas wrapper alive until the Java call has finished using its handle.
			GC.KeepAlive (canvas);
		}

		/// <summary>
		/// Cache for the delegate that lets Java reach a managed SetScaleBarMode override.
		/// </summary>
		static Delegate cb_setScaleBarMode_Lorg_jalmerel_scalebar_DefaultMapScaleBar_ScaleBarMode_;
#pragma warning disable 0169
		static Delegate GetSetScaleBarMode_Lorg_jalmerel_scalebar_DefaultMapScaleBar_ScaleBarMode_Handler ()
		{
			if (cb_setScaleBarMode_Lorg_jalmerel_scalebar_DefaultMapScaleBar_ScaleBarMode_ == null)
				cb_setScaleBarMode_Lorg_jalmerel_scalebar_DefaultMapScaleBar_ScaleBarMode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetScaleBarMode_Lorg_jalmerel_scalebar_DefaultMapScaleBar_ScaleBarMode_);
			return cb_setScaleBarMode_Lorg_jalmerel_scalebar_DefaultMapScaleBar_ScaleBarMode_;
		}

		/// <summary>
		/// Called from Java: wraps the incoming enum handle as ScaleBarMode and passes it to
		/// SetScaleBarMode.
		/// </summary>
		static void n_SetScaleBarMode_Lorg_jalmerel_scalebar_DefaultMapScaleBar_ScaleBarMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scaleBarMode)
		{
			global::Org.Jalmerel.Scalebar.DefaultMapScaleBar __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.DefaultMapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Scalebar.DefaultMapScaleBar.ScaleBarMode scaleBarMode = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.DefaultMapScaleBar.ScaleBarMode> (native_scaleBarMode, JniHandleOwnership.DoNotTransfer);
			__this.SetScaleBarMode (scaleBarMode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached on the first SetScaleBarMode call.
		/// </summary>
		static IntPtr id_setScaleBarMode_Lorg_jalmerel_scalebar_DefaultMapScaleBar_ScaleBarMode_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.scalebar']/class[@name='DefaultMapScaleBar']/method[@name='setScaleBarMode' and count(parameter)=1 and parameter[1][@type='org.jalmerel.scalebar.DefaultMapScaleBar.ScaleBarMode']]"
		[Register ("setScaleBarMode", "(Lorg/jalmerel/scalebar/DefaultMapScaleBar$ScaleBarMode;)V", "GetSetScaleBarMode_Lorg_jalmerel_scalebar_DefaultMapScaleBar_ScaleBarMode_Handler")]
		public virtual unsafe void SetScaleBarMode (global::Org.Jalmerel.Scalebar.DefaultMapScaleBar.ScaleBarMode scaleBarMode)
		{
			if (id_setScaleBarMode_Lorg_jalmerel_scalebar_DefaultMapScaleBar_ScaleBarMode_ == IntPtr.Zero)
				id_setScaleBarMode_Lorg_jalmerel_scalebar_DefaultMapScaleBar_ScaleBarMode_ = JNIEnv.GetMethodID (class_ref, "setScaleBarMode", "(Lorg/jalmerel/scalebar/DefaultMapScaleBar$ScaleBarMode;)V");
			// The mode is passed as a Java object reference; the choice of virtual or nonvirtual
			// call follows the rule used in the other members.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (scaleBarMode);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setScaleBarMode_Lorg_jalmerel_scalebar_DefaultMapScaleBar_ScaleBarMode_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScaleBarMode", "(Lorg/jalmerel/scalebar/DefaultMapScaleBar$ScaleBarMode;)V"), __args);
			// Keeps the mode wrapper alive until the Java setter has returned.
			GC.KeepAlive (scaleBarMode);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.scalebar']/class[@name='DefaultMapScaleBar.ScaleBarMode']"
		[global::Android.Runtime.Register ("org/jalmerel/scalebar/DefaultMapScaleBar$ScaleBarMode", DoNotGenerateAcw=true)]
		public sealed class ScaleBarMode : global::Java.Lang.Enum {
			/// <summary>
			/// ScaleBarMode has its own class handle, separate from the outer class's, and fills it
			/// the same way on first use of its class_ref.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/scalebar/DefaultMapScaleBar$ScaleBarMode", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ScaleBarMode); }
			}

			/// <summary>
			/// Internal, so instances come only from wrapping existing Java enum references, as in
			/// ValueOf, Values, Both and Single.
			/// </summary>
			internal ScaleBarMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.scalebar']/class[@name='DefaultMapScaleBar.ScaleBarMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lorg/jalmerel/scalebar/DefaultMapScaleBar$ScaleBarMode;", "")]
			public static unsafe global::Org.Jalmerel.Scalebar.DefaultMapScaleBar.ScaleBarMode ValueOf (string name)
			{
				// valueOf is static on the Java enum, so its ID comes from GetStaticMethodID and
				// the call is made on the class reference, not on an instance.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/jalmerel/scalebar/DefaultMapScaleBar$ScaleBarMode;");
				// The name is converted into a Java string local reference that the finally block
				// releases, whether or not the call throws.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_name);
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.DefaultMapScaleBar.ScaleBarMode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Each read fetches the Java static field again and returns a wrapper that takes over
			/// the returned local reference; only the field ID is cached.
			/// </summary>
			[Register ("BOTH")]
			public static global::Org.Jalmerel.Scalebar.DefaultMapScaleBar.ScaleBarMode Both {
				get {
					if (BOTH_jfieldId == IntPtr.Zero)
						BOTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BOTH", "Lorg/jalmerel/scalebar/DefaultMapScaleBar$ScaleBarMode;");
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.DefaultMapScaleBar.ScaleBarMode> (JNIEnv.GetStaticObjectField (class_ref, BOTH_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Static, so declaring it after the property that uses it makes no difference; it
			/// stays zero until the first read of Both.
			/// </summary>
			static IntPtr BOTH_jfieldId;

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.scalebar']/class[@name='DefaultMapScaleBar.ScaleBarMode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lorg/jalmerel/scalebar/DefaultMapScaleBar$ScaleBarMode;", "")]
			public static unsafe global::Org.Jalmerel.Scalebar.DefaultMapScaleBar.ScaleBarMode[] Values ()
			{
				// Static method ID, cached on the first call.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/jalmerel/scalebar/DefaultMapScaleBar$ScaleBarMode;");
				// GetArray converts the Java array into a managed array of ScaleBarMode wrappers
				// and, because of TransferLocalRef, releases the array reference it was handed.
				return (global::Org.Jalmerel.Scalebar.DefaultMapScaleBar.ScaleBarMode[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Jalmerel.Scalebar.DefaultMapScaleBar.ScaleBarMode));
			}

			/// <summary>
			/// Read the same way as Both: the field ID is cached, but the field value is fetched on
			/// every access.
			/// </summary>
			[Register ("SINGLE")]
			public static global::Org.Jalmerel.Scalebar.DefaultMapScaleBar.ScaleBarMode Single {
				get {
					if (SINGLE_jfieldId == IntPtr.Zero)
						SINGLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SINGLE", "Lorg/jalmerel/scalebar/DefaultMapScaleBar$ScaleBarMode;");
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.DefaultMapScaleBar.ScaleBarMode> (JNIEnv.GetStaticObjectField (class_ref, SINGLE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Stays zero until the first read of Single.
			/// </summary>
			static IntPtr SINGLE_jfieldId;

		}
	}
}
