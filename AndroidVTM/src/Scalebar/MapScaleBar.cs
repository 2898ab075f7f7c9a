/*
 * Exposes a Java scale-bar class and its two nested types to C# through JNI. It works in two
 * directions. Calls from C# look up a JNI field or method ID once, keep it in a static field, and
 * invoke the Java member on the wrapped object's Handle. Calls from Java reach C# through handler
 * delegates named in each Register attribute, which forward to the virtual C# member, so a C#
 * subclass can override what Java calls. Every virtual member compares the runtime type with
 * ThresholdType to decide between an ordinary virtual Java call and a nonvirtual call into this
 * class's Java implementation.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Scalebar
{
	/// <summary>
	/// Binds the Java class named in the attribute. DoNotGenerateAcw=true means no Java wrapper
	/// class is generated for this binding type, because the Java class already exists; C#
	/// subclasses still get their own generated Java class.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("org/jalmerel/scalebar/MapScaleBar", DoNotGenerateAcw=true)]
	public abstract class MapScaleBar : global::Java.Lang.Object
	{

		/// <summary>
		/// Cached JNI field ID, shared by all instances; IntPtr.Zero means it has not been looked
		/// up yet.
		/// </summary>
		static IntPtr map_jfieldId;

		[Register ("map")]
		protected global::Org.Jalmerel.Map.Map Map {
			get {
				// Both the getter and the setter check the cache, because either may be the first
				// access. The type descriptor must match the Java field exactly, or the lookup
				// fails.
				if (map_jfieldId == IntPtr.Zero)
					map_jfieldId = JNIEnv.GetFieldID (class_ref, "map", "Lorg/jalmerel/map/Map;");
				// GetObjectField returns a new local reference. TransferLocalRef hands it to the
				// returned wrapper, which releases it, so no JNI reference is left behind here.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Map> (JNIEnv.GetObjectField (Handle, map_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (map_jfieldId == IntPtr.Zero)
					map_jfieldId = JNIEnv.GetFieldID (class_ref, "map", "Lorg/jalmerel/map/Map;");
				// The managed value becomes a fresh local reference that this setter owns and must
				// release itself.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, map_jfieldId, local_value);
				} finally {
					// Deleting in finally releases the local reference even when SetField throws,
					// so repeated sets cannot fill the JNI local reference table.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		static IntPtr mapScaleBitmap_jfieldId;

		[Register ("mapScaleBitmap")]
		protected global::Org.Jalmerel.Backend.Canvas.IBitmap MapScaleBitmap {
			get {
				if (mapScaleBitmap_jfieldId == IntPtr.Zero)
					mapScaleBitmap_jfieldId = JNIEnv.GetFieldID (class_ref, "mapScaleBitmap", "Lorg/jalmerel/backend/canvas/Bitmap;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IBitmap> (JNIEnv.GetObjectField (Handle, mapScaleBitmap_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mapScaleBitmap_jfieldId == IntPtr.Zero)
					mapScaleBitmap_jfieldId = JNIEnv.GetFieldID (class_ref, "mapScaleBitmap", "Lorg/jalmerel/backend/canvas/Bitmap;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mapScaleBitmap_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		static IntPtr mapScaleCanvas_jfieldId;

		[Register ("mapScaleCanvas")]
		protected global::Org.Jalmerel.Backend.Canvas.ICanvas MapScaleCanvas {
			get {
				if (mapScaleCanvas_jfieldId == IntPtr.Zero)
					mapScaleCanvas_jfieldId = JNIEnv.GetFieldID (class_ref, "mapScaleCanvas", "Lorg/jalmerel/backend/canvas/Canvas;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.ICanvas> (JNIEnv.GetObjectField (Handle, mapScaleCanvas_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mapScaleCanvas_jfieldId == IntPtr.Zero)
					mapScaleCanvas_jfieldId = JNIEnv.GetFieldID (class_ref, "mapScaleCanvas", "Lorg/jalmerel/backend/canvas/Canvas;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mapScaleCanvas_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		static IntPtr redrawNeeded_jfieldId;

		[Register ("redrawNeeded")]
		protected bool RedrawNeeded {
			get {
				if (redrawNeeded_jfieldId == IntPtr.Zero)
					redrawNeeded_jfieldId = JNIEnv.GetFieldID (class_ref, "redrawNeeded", "Z");
				return JNIEnv.GetBooleanField (Handle, redrawNeeded_jfieldId);
			}
			set {
				if (redrawNeeded_jfieldId == IntPtr.Zero)
					redrawNeeded_jfieldId = JNIEnv.GetFieldID (class_ref, "redrawNeeded", "Z");
				// The boolean goes straight into the Java field; unlike the object setters, there
				// is no handle to create or delete.
				JNIEnv.SetField (Handle, redrawNeeded_jfieldId, value);
			}
		}
		/// <summary>
		/// Holds the JNI class reference once FindClass has resolved it. The `new` modifier hides
		/// the base class member of the same name, so this class's members use its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass stores the resolved class in java_class_handle through the ref
				// argument, so later calls reuse it. Every method and field ID in this class is
				// looked up against this class reference.
				return JNIEnv.FindClass ("org/jalmerel/scalebar/MapScaleBar", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the Java class and the C# type at which this
		/// binding ends. Every virtual member below compares GetType() with ThresholdType to choose
		/// how to call Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MapScaleBar); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether the
		/// wrapper takes over the given reference or leaves it with its owner.
		/// </summary>
		protected MapScaleBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java constructor with signature (Map, int, int).
		/// </summary>
		static IntPtr id_ctor_Lorg_jalmerel_map_Map_II;
		/// <summary>
		/// Creates the Java object for a new C# instance and binds it to this wrapper, passing map,
		/// width and height to the Java constructor.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lorg/jalmerel/map/Map;II)V", "")]
		public unsafe MapScaleBar (global::Org.Jalmerel.Map.Map map, int width, int height) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this wrapper, for example
			// when Java created it and the runtime is running this constructor to build the C#
			// side. Creating a second Java object would detach the wrapper from the first.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The three values must follow the signature "(Lorg/jalmerel/map/Map;II)V": map
				// first, then width, then height. Swapping width and height would still compile
				// and run, but each number would reach the wrong parameter.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (map);
				__args [1] = new JValue (width);
				__args [2] = new JValue (height);
				// For a C# subclass, the object is created from the subclass's generated Java
				// class, so Java calls to overridden methods reach the C# overrides.
				// StartCreateInstance allocates the object and SetHandle binds it before the Java
				// constructor runs, so virtual calls made during that constructor can find this
				// wrapper.
				if (GetType () != typeof (MapScaleBar)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/map/Map;II)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Second step: runs the Java constructor on the object allocated above, using
					// the same signature and arguments.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/map/Map;II)V", __args);
					return;
				}

				// Path for a runtime type equal to MapScaleBar itself. It uses the cached
				// constructor ID of the bound Java class instead of a signature lookup on the
				// runtime type.
				if (id_ctor_Lorg_jalmerel_map_Map_II == IntPtr.Zero)
					id_ctor_Lorg_jalmerel_map_Map_II = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/map/Map;II)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_map_Map_II, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_II, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-C# path of getDistanceUnitAdapter. It stays null until
		/// the runtime first asks for the handler.
		/// </summary>
		static Delegate cb_getDistanceUnitAdapter;
#pragma warning disable 0169
		/// <summary>
		/// Named by the getter's Register attribute. The runtime calls it when registering native
		/// methods for a C# subclass's Java class. Warning 0169 is suppressed because these
		/// handlers are referenced only by name in attribute strings.
		/// </summary>
		static Delegate GetGetDistanceUnitAdapterHandler ()
		{
			// The delegate is built once and held in a static field, so it stays reachable for as
			// long as Java may call through it.
			if (cb_getDistanceUnitAdapter == null)
				cb_getDistanceUnitAdapter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDistanceUnitAdapter);
			return cb_getDistanceUnitAdapter;
		}

		/// <summary>
		/// Entry point for Java. jnienv is the calling thread's JNI environment and native__this is
		/// the Java object the call was made on.
		/// </summary>
		static IntPtr n_GetDistanceUnitAdapter (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the caller's frame owns native__this and the lookup must not
			// release it. The lookup finds the C# wrapper bound to that Java object.
			global::Org.Jalmerel.Scalebar.MapScaleBar __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.MapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The C# property may be overridden. Its result is turned into a new local reference,
			// which becomes the Java method's return value.
			return JNIEnv.ToLocalJniHandle (__this.DistanceUnitAdapter);
		}
#pragma warning restore 0169

		static Delegate cb_setDistanceUnitAdapter_Lorg_jalmerel_scalebar_DistanceUnitAdapter_;
#pragma warning disable 0169
		static Delegate GetSetDistanceUnitAdapter_Lorg_jalmerel_scalebar_DistanceUnitAdapter_Handler ()
		{
			if (cb_setDistanceUnitAdapter_Lorg_jalmerel_scalebar_DistanceUnitAdapter_ == null)
				cb_setDistanceUnitAdapter_Lorg_jalmerel_scalebar_DistanceUnitAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDistanceUnitAdapter_Lorg_jalmerel_scalebar_DistanceUnitAdapter_);
			return cb_setDistanceUnitAdapter_Lorg_jalmerel_scalebar_DistanceUnitAdapter_;
		}

		/// <summary>
		/// Java-to-C# path for the setter. The adapter argument is wrapped without taking
		/// ownership, then assigned through the virtual C# setter.
		/// </summary>
		static void n_SetDistanceUnitAdapter_Lorg_jalmerel_scalebar_DistanceUnitAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_distanceUnitAdapter)
		{
			global::Org.Jalmerel.Scalebar.MapScaleBar __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.MapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Scalebar.IDistanceUnitAdapter distanceUnitAdapter = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.IDistanceUnitAdapter> (native_distanceUnitAdapter, JniHandleOwnership.DoNotTransfer);
			__this.DistanceUnitAdapter = distanceUnitAdapter;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the exact-type path. They are cached separately from the field IDs
		/// because they name Java methods, not fields.
		/// </summary>
		static IntPtr id_getDistanceUnitAdapter;
		static IntPtr id_setDistanceUnitAdapter_Lorg_jalmerel_scalebar_DistanceUnitAdapter_;
		/// <summary>
		/// Reads and writes the unit adapter through the Java getter and setter. Virtual, so a C#
		/// subclass can replace either one, and Java calls then reach the override.
		/// </summary>
		public unsafe virtual global::Org.Jalmerel.Scalebar.IDistanceUnitAdapter DistanceUnitAdapter {
			[Register ("getDistanceUnitAdapter", "()Lorg/jalmerel/scalebar/DistanceUnitAdapter;", "GetGetDistanceUnitAdapterHandler")]
			get {
				if (id_getDistanceUnitAdapter == IntPtr.Zero)
					id_getDistanceUnitAdapter = JNIEnv.GetMethodID (class_ref, "getDistanceUnitAdapter", "()Lorg/jalmerel/scalebar/DistanceUnitAdapter;");
				// For the exact bound type, an ordinary virtual Java call is correct. For a C#
				// subclass, a virtual call would dispatch to the subclass's Java class and back
				// into the C# override; when that override calls base, it would recurse without
				// end. CallNonvirtual runs this class's own Java implementation instead. The ID
				// for that branch is looked up again on every call rather than cached.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.IDistanceUnitAdapter> (JNIEnv.CallObjectMethod  (Handle, id_getDistanceUnitAdapter), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.IDistanceUnitAdapter> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDistanceUnitAdapter", "()Lorg/jalmerel/scalebar/DistanceUnitAdapter;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDistanceUnitAdapter", "(Lorg/jalmerel/scalebar/DistanceUnitAdapter;)V", "GetSetDistanceUnitAdapter_Lorg_jalmerel_scalebar_DistanceUnitAdapter_Handler")]
			set {
				if (id_setDistanceUnitAdapter_Lorg_jalmerel_scalebar_DistanceUnitAdapter_ == IntPtr.Zero)
					id_setDistanceUnitAdapter_Lorg_jalmerel_scalebar_DistanceUnitAdapter_ = JNIEnv.GetMethodID (class_ref, "setDistanceUnitAdapter", "(Lorg/jalmerel/scalebar/DistanceUnitAdapter;)V");
				// The argument buffer lives on the stack and is valid only for the call below. The
				// JValue holds the adapter's handle without adding a reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setDistanceUnitAdapter_Lorg_jalmerel_scalebar_DistanceUnitAdapter_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDistanceUnitAdapter", "(Lorg/jalmerel/scalebar/DistanceUnitAdapter;)V"), __args);
			}
		}

		/// <summary>
		/// Handler cache for isRedrawNecessary. The member is protected, so the Java-to-C# path
		/// mainly serves subclasses that override it.
		/// </summary>
		static Delegate cb_isRedrawNecessary;
#pragma warning disable 0169
		static Delegate GetIsRedrawNecessaryHandler ()
		{
			if (cb_isRedrawNecessary == null)
				cb_isRedrawNecessary = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRedrawNecessary);
			return cb_isRedrawNecessary;
		}

		/// <summary>
		/// Returns the possibly overridden C# value straight to Java; a bool needs no reference
		/// handling.
		/// </summary>
		static bool n_IsRedrawNecessary (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Scalebar.MapScaleBar __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.MapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRedrawNecessary;
		}
#pragma warning restore 0169

		static IntPtr id_isRedrawNecessary;
		/// <summary>
		/// Read-only: only a Java getter is bound, so there is no setter ID or setter handler.
		/// </summary>
		protected virtual unsafe bool IsRedrawNecessary {
			[Register ("isRedrawNecessary", "()Z", "GetIsRedrawNecessaryHandler")]
			get {
				if (id_isRedrawNecessary == IntPtr.Zero)
					id_isRedrawNecessary = JNIEnv.GetMethodID (class_ref, "isRedrawNecessary", "()Z");
				// Same virtual-versus-nonvirtual choice as DistanceUnitAdapter, for a method
				// taking no arguments and returning boolean ("()Z").
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isRedrawNecessary);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRedrawNecessary", "()Z"));
			}
		}

		static Delegate cb_getMarginHorizontal;
#pragma warning disable 0169
		static Delegate GetGetMarginHorizontalHandler ()
		{
			if (cb_getMarginHorizontal == null)
				cb_getMarginHorizontal = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMarginHorizontal);
			return cb_getMarginHorizontal;
		}

		static int n_GetMarginHorizontal (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Scalebar.MapScaleBar __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.MapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MarginHorizontal;
		}
#pragma warning restore 0169

		static Delegate cb_setMarginHorizontal_I;
#pragma warning disable 0169
		static Delegate GetSetMarginHorizontal_IHandler ()
		{
			if (cb_setMarginHorizontal_I == null)
				cb_setMarginHorizontal_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMarginHorizontal_I);
			return cb_setMarginHorizontal_I;
		}

		/// <summary>
		/// Java-to-C# path for setMarginHorizontal. The int arrives by value and is assigned
		/// through the possibly overridden setter.
		/// </summary>
		static void n_SetMarginHorizontal_I (IntPtr jnienv, IntPtr native__this, int marginHorizontal)
		{
			global::Org.Jalmerel.Scalebar.MapScaleBar __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.MapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MarginHorizontal = marginHorizontal;
		}
#pragma warning restore 0169

		static IntPtr id_getMarginHorizontal;
		static IntPtr id_setMarginHorizontal_I;
		/// <summary>
		/// Horizontal margin, read and written through the Java getter and setter rather than a
		/// field. "I" is the JNI descriptor for int.
		/// </summary>
		public unsafe virtual int MarginHorizontal {
			[Register ("getMarginHorizontal", "()I", "GetGetMarginHorizontalHandler")]
			get {
				if (id_getMarginHorizontal == IntPtr.Zero)
					id_getMarginHorizontal = JNIEnv.GetMethodID (class_ref, "getMarginHorizontal", "()I");
				// Both branches return the Java int unchanged. No conversion or range check
				// happens here, so any int the Java side accepts passes through.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getMarginHorizontal);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarginHorizontal", "()I"));
			}
			[Register ("setMarginHorizontal", "(I)V", "GetSetMarginHorizontal_IHandler")]
			set {
				if (id_setMarginHorizontal_I == IntPtr.Zero)
					id_setMarginHorizontal_I = JNIEnv.GetMethodID (class_ref, "setMarginHorizontal", "(I)V");
				// One JValue carries the new margin. A setter override in a C# subclass is
				// bypassed when the nonvirtual branch runs, because that branch calls only this
				// class's Java method.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setMarginHorizontal_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMarginHorizontal", "(I)V"), __args);
			}
		}

		static Delegate cb_getMarginVertical;
#pragma warning disable 0169
		static Delegate GetGetMarginVerticalHandler ()
		{
			if (cb_getMarginVertical == null)
				cb_getMarginVertical = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMarginVertical);
			return cb_getMarginVertical;
		}

		static int n_GetMarginVertical (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Scalebar.MapScaleBar __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.MapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MarginVertical;
		}
#pragma warning restore 0169

		static Delegate cb_setMarginVertical_I;
#pragma warning disable 0169
		static Delegate GetSetMarginVertical_IHandler ()
		{
			if (cb_setMarginVertical_I == null)
				cb_setMarginVertical_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMarginVertical_I);
			return cb_setMarginVertical_I;
		}

		static void n_SetMarginVertical_I (IntPtr jnienv, IntPtr native__this, int marginVertical)
		{
			global::Org.Jalmerel.Scalebar.MapScaleBar __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.MapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MarginVertical = marginVertical;
		}
#pragma warning restore 0169

		static IntPtr id_getMarginVertical;
		static IntPtr id_setMarginVertical_I;
		/// <summary>
		/// Vertical counterpart of MarginHorizontal, with its own method IDs and handlers and the
		/// same dispatch rule.
		/// </summary>
		public unsafe virtual int MarginVertical {
			[Register ("getMarginVertical", "()I", "GetGetMarginVerticalHandler")]
			get {
				if (id_getMarginVertical == IntPtr.Zero)
					id_getMarginVertical = JNIEnv.GetMethodID (class_ref, "getMarginVertical", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getMarginVertical);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarginVertical", "()I"));
			}
			[Register ("setMarginVertical", "(I)V", "GetSetMarginVertical_IHandler")]
			set {
				if (id_setMarginVertical_I == IntPtr.Zero)
					id_setMarginVertical_I = JNIEnv.GetMethodID (class_ref, "setMarginVertical", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setMarginVertical_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMarginVertical", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Handler cache for the Java getter isVisible; Java's boolean getter naming maps it onto
		/// the C# Visible property.
		/// </summary>
		static Delegate cb_isVisible;
#pragma warning disable 0169
		static Delegate GetIsVisibleHandler ()
		{
			if (cb_isVisible == null)
				cb_isVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVisible);
			return cb_isVisible;
		}

		static bool n_IsVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Scalebar.MapScaleBar __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.MapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Visible;
		}
#pragma warning restore 0169

		static Delegate cb_setVisible_Z;
#pragma warning disable 0169
		static Delegate GetSetVisible_ZHandler ()
		{
			if (cb_setVisible_Z == null)
				cb_setVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetVisible_Z);
			return cb_setVisible_Z;
		}

		static void n_SetVisible_Z (IntPtr jnienv, IntPtr native__this, bool visible)
		{
			global::Org.Jalmerel.Scalebar.MapScaleBar __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.MapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Visible = visible;
		}
#pragma warning restore 0169

		static IntPtr id_isVisible;
		static IntPtr id_setVisible_Z;
		/// <summary>
		/// Visibility flag, accessed through isVisible and setVisible with the "(Z)V" setter
		/// signature. Its getter and setter are bound as separate Java methods.
		/// </summary>
		public unsafe virtual bool Visible {
			[Register ("isVisible", "()Z", "GetIsVisibleHandler")]
			get {
				if (id_isVisible == IntPtr.Zero)
					id_isVisible = JNIEnv.GetMethodID (class_ref, "isVisible", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isVisible);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isVisible", "()Z"));
			}
			[Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler")]
			set {
				if (id_setVisible_Z == IntPtr.Zero)
					id_setVisible_Z = JNIEnv.GetMethodID (class_ref, "setVisible", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setVisible_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVisible", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Handler cache for the overload of calculateScaleBarLengthAndValue that takes no
		/// arguments.
		/// </summary>
		static Delegate cb_calculateScaleBarLengthAndValue;
#pragma warning disable 0169
		static Delegate GetCalculateScaleBarLengthAndValueHandler ()
		{
			if (cb_calculateScaleBarLengthAndValue == null)
				cb_calculateScaleBarLengthAndValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CalculateScaleBarLengthAndValue);
			return cb_calculateScaleBarLengthAndValue;
		}

		/// <summary>
		/// Calls the possibly overridden C# method and returns its result to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_CalculateScaleBarLengthAndValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Scalebar.MapScaleBar __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.MapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CalculateScaleBarLengthAndValue ());
		}
#pragma warning restore 0169

		/// <summary>
		/// The two overloads share a Java name, so they are told apart only by descriptor. Each has
		/// its own ID cache and handler, and mixing them up would bind the wrong Java method.
		/// </summary>
		static IntPtr id_calculateScaleBarLengthAndValue;
		/// <summary>
		/// Returns a ScaleBarLengthAndValue computed by the Java side, or by a C# override when
		/// Java calls through the handler. The result wrapper takes over the returned local
		/// reference.
		/// </summary>
		[Register ("calculateScaleBarLengthAndValue", "()Lorg/jalmerel/scalebar/MapScaleBar$ScaleBarLengthAndValue;", "GetCalculateScaleBarLengthAndValueHandler")]
		protected virtual unsafe global::Org.Jalmerel.Scalebar.MapScaleBar.ScaleBarLengthAndValue CalculateScaleBarLengthAndValue ()
		{
			if (id_calculateScaleBarLengthAndValue == IntPtr.Zero)
				id_calculateScaleBarLengthAndValue = JNIEnv.GetMethodID (class_ref, "calculateScaleBarLengthAndValue", "()Lorg/jalmerel/scalebar/MapScaleBar$ScaleBarLengthAndValue;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.MapScaleBar.ScaleBarLengthAndValue> (JNIEnv.CallObjectMethod  (Handle, id_calculateScaleBarLengthAndValue), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.MapScaleBar.ScaleBarLengthAndValue> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "calculateScaleBarLengthAndValue", "()Lorg/jalmerel/scalebar/MapScaleBar$ScaleBarLengthAndValue;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_calculateScaleBarLengthAndValue_Lorg_jalmerel_scalebar_DistanceUnitAdapter_;
#pragma warning disable 0169
		static Delegate GetCalculateScaleBarLengthAndValue_Lorg_jalmerel_scalebar_DistanceUnitAdapter_Handler ()
		{
			if (cb_calculateScaleBarLengthAndValue_Lorg_jalmerel_scalebar_DistanceUnitAdapter_ == null)
				cb_calculateScaleBarLengthAndValue_Lorg_jalmerel_scalebar_DistanceUnitAdapter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CalculateScaleBarLengthAndValue_Lorg_jalmerel_scalebar_DistanceUnitAdapter_);
			return cb_calculateScaleBarLengthAndValue_Lorg_jalmerel_scalebar_DistanceUnitAdapter_;
		}

		/// <summary>
		/// Java-to-C# path for the overload that takes an adapter. Both the object and the adapter
		/// are wrapped without taking ownership, because the Java caller owns them.
		/// </summary>
		static IntPtr n_CalculateScaleBarLengthAndValue_Lorg_jalmerel_scalebar_DistanceUnitAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unitAdapter)
		{
			global::Org.Jalmerel.Scalebar.MapScaleBar __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.MapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Scalebar.IDistanceUnitAdapter unitAdapter = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.IDistanceUnitAdapter> (native_unitAdapter, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CalculateScaleBarLengthAndValue (unitAdapter));
		}
#pragma warning restore 0169

		static IntPtr id_calculateScaleBarLengthAndValue_Lorg_jalmerel_scalebar_DistanceUnitAdapter_;
		/// <summary>
		/// Overload that takes a DistanceUnitAdapter. Its descriptor adds the adapter parameter to
		/// the signature of the overload above.
		/// </summary>
		[Register ("calculateScaleBarLengthAndValue", "(Lorg/jalmerel/scalebar/DistanceUnitAdapter;)Lorg/jalmerel/scalebar/MapScaleBar$ScaleBarLengthAndValue;", "GetCalculateScaleBarLengthAndValue_Lorg_jalmerel_scalebar_DistanceUnitAdapter_Handler")]
		protected virtual unsafe global::Org.Jalmerel.Scalebar.MapScaleBar.ScaleBarLengthAndValue CalculateScaleBarLengthAndValue (global::Org.Jalmerel.Scalebar.IDistanceUnitAdapter unitAdapter)
		{
			if (id_calculateScaleBarLengthAndValue_Lorg_jalmerel_scalebar_DistanceUnitAdapter_ == IntPtr.Zero)
				id_calculateScaleBarLengthAndValue_Lorg_jalmerel_scalebar_DistanceUnitAdapter_ = JNIEnv.GetMethodID (class_ref, "calculateScaleBarLengthAndValue", "(Lorg/jalmerel/scalebar/DistanceUnitAdapter;)Lorg/jalmerel/scalebar/MapScaleBar$ScaleBarLengthAndValue;");
			JValue* __args = stackalloc JValue [1];
			// The adapter is passed as the single argument, and the returned object is wrapped as
			// in the overload that takes no arguments.
			__args [0] = new JValue (unitAdapter);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.MapScaleBar.ScaleBarLengthAndValue> (JNIEnv.CallObjectMethod  (Handle, id_calculateScaleBarLengthAndValue_Lorg_jalmerel_scalebar_DistanceUnitAdapter_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.MapScaleBar.ScaleBarLengthAndValue> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "calculateScaleBarLengthAndValue", "(Lorg/jalmerel/scalebar/DistanceUnitAdapter;)Lorg/jalmerel/scalebar/MapScaleBar$ScaleBarLengthAndValue;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Handler cache for destroy, so Java-initiated destroy calls reach a C# override.
		/// </summary>
		static Delegate cb_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Scalebar.MapScaleBar __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.MapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		static IntPtr id_destroy;
		/// <summary>
		/// Calls the Java destroy method with no arguments. It dispatches virtually or nonvirtually
		/// by the same runtime-type check as the other members.
		/// </summary>
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_destroy);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
		}

		/// <summary>
		/// Handler cache for draw(Canvas). The delegate type has three IntPtr parameters: the JNI
		/// environment, the receiver and the canvas.
		/// </summary>
		static Delegate cb_draw_Lorg_jalmerel_backend_canvas_Canvas_;
#pragma warning disable 0169
		static Delegate GetDraw_Lorg_jalmerel_backend_canvas_Canvas_Handler ()
		{
			if (cb_draw_Lorg_jalmerel_backend_canvas_Canvas_ == null)
				cb_draw_Lorg_jalmerel_backend_canvas_Canvas_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Draw_Lorg_jalmerel_backend_canvas_Canvas_);
			return cb_draw_Lorg_jalmerel_backend_canvas_Canvas_;
		}

		/// <summary>
		/// The canvas arrives as a borrowed reference. It is wrapped with DoNotTransfer, so the
		/// wrapper does not release a reference the Java caller still owns.
		/// </summary>
		static void n_Draw_Lorg_jalmerel_backend_canvas_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas)
		{
			global::Org.Jalmerel.Scalebar.MapScaleBar __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.MapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Backend.Canvas.ICanvas canvas = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.ICanvas> (native_canvas, JniHandleOwnership.DoNotTransfer);
			__this.Draw (canvas);
		}
#pragma warning restore 0169

		static IntPtr id_draw_Lorg_jalmerel_backend_canvas_Canvas_;
		/// <summary>
		/// Passes the canvas to the Java draw method as a single JValue argument.
		/// </summary>
		[Register ("draw", "(Lorg/jalmerel/backend/canvas/Canvas;)V", "GetDraw_Lorg_jalmerel_backend_canvas_Canvas_Handler")]
		public virtual unsafe void Draw (global::Org.Jalmerel.Backend.Canvas.ICanvas canvas)
		{
			if (id_draw_Lorg_jalmerel_backend_canvas_Canvas_ == IntPtr.Zero)
				id_draw_Lorg_jalmerel_backend_canvas_Canvas_ = JNIEnv.GetMethodID (class_ref, "draw", "(Lorg/jalmerel/backend/canvas/Canvas;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (canvas);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_draw_Lorg_jalmerel_backend_canvas_Canvas_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "draw", "(Lorg/jalmerel/backend/canvas/Canvas;)V"), __args);
		}

		/// <summary>
		/// Handler cache for drawScaleBar, which takes no arguments.
		/// </summary>
		static Delegate cb_drawScaleBar;
#pragma warning disable 0169
		static Delegate GetDrawScaleBarHandler ()
		{
			if (cb_drawScaleBar == null)
				cb_drawScaleBar = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DrawScaleBar);
			return cb_drawScaleBar;
		}

		static void n_DrawScaleBar (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Scalebar.MapScaleBar __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.MapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DrawScaleBar ();
		}
#pragma warning restore 0169

		static IntPtr id_drawScaleBar;
		/// <summary>
		/// Calls the Java drawScaleBar method, choosing virtual or nonvirtual dispatch by runtime
		/// type.
		/// </summary>
		[Register ("drawScaleBar", "()V", "GetDrawScaleBarHandler")]
		public virtual unsafe void DrawScaleBar ()
		{
			if (id_drawScaleBar == IntPtr.Zero)
				id_drawScaleBar = JNIEnv.GetMethodID (class_ref, "drawScaleBar", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_drawScaleBar);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "drawScaleBar", "()V"));
		}

		/// <summary>
		/// Handler cache for getScaleBarPosition, which returns an enum constant.
		/// </summary>
		static Delegate cb_getScaleBarPosition;
#pragma warning disable 0169
		static Delegate GetGetScaleBarPositionHandler ()
		{
			if (cb_getScaleBarPosition == null)
				cb_getScaleBarPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScaleBarPosition);
			return cb_getScaleBarPosition;
		}

		/// <summary>
		/// The enum wrapper returned by the C# method goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetScaleBarPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Scalebar.MapScaleBar __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.MapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetScaleBarPosition ());
		}
#pragma warning restore 0169

		static IntPtr id_getScaleBarPosition;
		/// <summary>
		/// Returns the current position as a ScaleBarPosition wrapper around the Java enum
		/// constant.
		/// </summary>
		[Register ("getScaleBarPosition", "()Lorg/jalmerel/scalebar/MapScaleBar$ScaleBarPosition;", "GetGetScaleBarPositionHandler")]
		public virtual unsafe global::Org.Jalmerel.Scalebar.MapScaleBar.ScaleBarPosition GetScaleBarPosition ()
		{
			if (id_getScaleBarPosition == IntPtr.Zero)
				id_getScaleBarPosition = JNIEnv.GetMethodID (class_ref, "getScaleBarPosition", "()Lorg/jalmerel/scalebar/MapScaleBar$ScaleBarPosition;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.MapScaleBar.ScaleBarPosition> (JNIEnv.CallObjectMethod  (Handle, id_getScaleBarPosition), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.MapScaleBar.ScaleBarPosition> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScaleBarPosition", "()Lorg/jalmerel/scalebar/MapScaleBar$ScaleBarPosition;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_redraw_Lorg_jalmerel_backend_canvas_Canvas_;
#pragma warning disable 0169
		static Delegate GetRedraw_Lorg_jalmerel_backend_canvas_Canvas_Handler ()
		{
			if (cb_redraw_Lorg_jalmerel_backend_canvas_Canvas_ == null)
				cb_redraw_Lorg_jalmerel_backend_canvas_Canvas_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Redraw_Lorg_jalmerel_backend_canvas_Canvas_);
			return cb_redraw_Lorg_jalmerel_backend_canvas_Canvas_;
		}

		/// <summary>
		/// The Java parameter name is not known to the binding, so the canvas appears as p0.
		/// </summary>
		static void n_Redraw_Lorg_jalmerel_backend_canvas_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jalmerel.Scalebar.MapScaleBar __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.MapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Backend.Canvas.ICanvas p0 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.ICanvas> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Redraw (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, with no Java call of its own, so every concrete C# subclass must supply it.
		/// Java calls to redraw reach that implementation only through this handler.
		/// </summary>
		[Register ("redraw", "(Lorg/jalmerel/backend/canvas/Canvas;)V", "GetRedraw_Lorg_jalmerel_backend_canvas_Canvas_Handler")]
		protected abstract void Redraw (global::Org.Jalmerel.Backend.Canvas.ICanvas p0);

		static Delegate cb_redrawScaleBar;
#pragma warning disable 0169
		static Delegate GetRedrawScaleBarHandler ()
		{
			if (cb_redrawScaleBar == null)
				cb_redrawScaleBar = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RedrawScaleBar);
			return cb_redrawScaleBar;
		}

		/// <summary>
		/// Java-to-C# path for redrawScaleBar, forwarding to the possibly overridden C# method.
		/// </summary>
		static void n_RedrawScaleBar (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Scalebar.MapScaleBar __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.MapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RedrawScaleBar ();
		}
#pragma warning restore 0169

		static IntPtr id_redrawScaleBar;
		[Register ("redrawScaleBar", "()V", "GetRedrawScaleBarHandler")]
		public virtual unsafe void RedrawScaleBar ()
		{
			if (id_redrawScaleBar == IntPtr.Zero)
				id_redrawScaleBar = JNIEnv.GetMethodID (class_ref, "redrawScaleBar", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_redrawScaleBar);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "redrawScaleBar", "()V"));
		}

		/// <summary>
		/// Handler cache for setScaleBarPosition. Its name carries the nested enum type from the
		/// Java signature.
		/// </summary>
		static Delegate cb_setScaleBarPosition_Lorg_jalmerel_scalebar_MapScaleBar_ScaleBarPosition_;
#pragma warning disable 0169
		static Delegate GetSetScaleBarPosition_Lorg_jalmerel_scalebar_MapScaleBar_ScaleBarPosition_Handler ()
		{
			if (cb_setScaleBarPosition_Lorg_jalmerel_scalebar_MapScaleBar_ScaleBarPosition_ == null)
				cb_setScaleBarPosition_Lorg_jalmerel_scalebar_MapScaleBar_ScaleBarPosition_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetScaleBarPosition_Lorg_jalmerel_scalebar_MapScaleBar_ScaleBarPosition_);
			return cb_setScaleBarPosition_Lorg_jalmerel_scalebar_MapScaleBar_ScaleBarPosition_;
		}

		static void n_SetScaleBarPosition_Lorg_jalmerel_scalebar_MapScaleBar_ScaleBarPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scaleBarPosition)
		{
			global::Org.Jalmerel.Scalebar.MapScaleBar __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.MapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The enum argument is wrapped without taking ownership before it is handed to the C#
			// setter.
			global::Org.Jalmerel.Scalebar.MapScaleBar.ScaleBarPosition scaleBarPosition = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.MapScaleBar.ScaleBarPosition> (native_scaleBarPosition, JniHandleOwnership.DoNotTransfer);
			__this.SetScaleBarPosition (scaleBarPosition);
		}
#pragma warning restore 0169

		static IntPtr id_setScaleBarPosition_Lorg_jalmerel_scalebar_MapScaleBar_ScaleBarPosition_;
		/// <summary>
		/// Passes the chosen enum constant to Java, which is where the position is stored.
		/// </summary>
		[Register ("setScaleBarPosition", "(Lorg/jalmerel/scalebar/MapScaleBar$ScaleBarPosition;)V", "GetSetScaleBarPosition_Lorg_jalmerel_scalebar_MapScaleBar_ScaleBarPosition_Handler")]
		public virtual unsafe void SetScaleBarPosition (global::Org.Jalmerel.Scalebar.MapScaleBar.ScaleBarPosition scaleBarPosition)
		{
			if (id_setScaleBarPosition_Lorg_jalmerel_scalebar_MapScaleBar_ScaleBarPosition_ == IntPtr.Zero)
				id_setScaleBarPosition_Lorg_jalmerel_scalebar_MapScaleBar_ScaleBarPosition_ = JNIEnv.GetMethodID (class_ref, "setScaleBarPosition", "(Lorg/jalmerel/scalebar/MapScaleBar$ScaleBarPosition;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (scaleBarPosition);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setScaleBarPosition_Lorg_jalmerel_scalebar_MapScaleBar_ScaleBarPosition_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScaleBarPosition", "(Lorg/jalmerel/scalebar/MapScaleBar$ScaleBarPosition;)V"), __args);
		}

		/// <summary>
		/// Binds the Java nested class that pairs a scale bar length with a value. protected
		/// internal limits outside use to this assembly and to subclasses.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("org/jalmerel/scalebar/MapScaleBar$ScaleBarLengthAndValue", DoNotGenerateAcw=true)]
		protected internal class ScaleBarLengthAndValue : global::Java.Lang.Object
		{

			/// <summary>
			/// Field ID cache for this nested class. It is separate from the outer class's caches
			/// because the field belongs to a different Java class.
			/// </summary>
			static IntPtr scaleBarLength_jfieldId;

			/// <summary>
			/// Reads and writes the Java int field directly on every access; there is no managed
			/// copy, so each get or set is one JNI call.
			/// </summary>
			[Register ("scaleBarLength")]
			public int ScaleBarLength {
				get {
					if (scaleBarLength_jfieldId == IntPtr.Zero)
						scaleBarLength_jfieldId = JNIEnv.GetFieldID (class_ref, "scaleBarLength", "I");
					return JNIEnv.GetIntField (Handle, scaleBarLength_jfieldId);
				}
				set {
					if (scaleBarLength_jfieldId == IntPtr.Zero)
						scaleBarLength_jfieldId = JNIEnv.GetFieldID (class_ref, "scaleBarLength", "I");
					JNIEnv.SetField (Handle, scaleBarLength_jfieldId, value);
				}
			}

			static IntPtr scaleBarValue_jfieldId;

			/// <summary>
			/// Second int field, accessed the same way as ScaleBarLength. The binding sets no
			/// relation between the two values.
			/// </summary>
			[Register ("scaleBarValue")]
			public int ScaleBarValue {
				get {
					if (scaleBarValue_jfieldId == IntPtr.Zero)
						scaleBarValue_jfieldId = JNIEnv.GetFieldID (class_ref, "scaleBarValue", "I");
					return JNIEnv.GetIntField (Handle, scaleBarValue_jfieldId);
				}
				set {
					if (scaleBarValue_jfieldId == IntPtr.Zero)
						scaleBarValue_jfieldId = JNIEnv.GetFieldID (class_ref, "scaleBarValue", "I");
					JNIEnv.SetField (Handle, scaleBarValue_jfieldId, value);
				}
			}
			/// <summary>
			/// Hides the outer class's class_ref, so the field and constructor lookups in this
			/// nested type resolve against its own Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/scalebar/MapScaleBar$ScaleBarLengthAndValue", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ScaleBarLengthAndValue); }
			}

			/// <summary>
			/// Activation constructor, used when Java returns an instance, such as the result of
			/// CalculateScaleBarLengthAndValue, and the runtime needs a wrapper for it.
			/// </summary>
			protected ScaleBarLengthAndValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_II;
			/// <summary>
			/// Creates the Java object with the two ints in signature order "(II)V": length first,
			/// then value.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute (".ctor", "(II)V", "")]
			public unsafe ScaleBarLengthAndValue (int scaleBarLength, int scaleBarValue) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (scaleBarLength);
					__args [1] = new JValue (scaleBarValue);
					// As in the outer constructor, a C# subclass is created from its own generated
					// Java class in two steps, so the handle is bound before the Java constructor
					// runs.
					if (GetType () != typeof (ScaleBarLengthAndValue)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(II)V", __args),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(II)V", __args);
						return;
					}

					// The exact-type path uses the cached ID of the "(II)V" constructor on this
					// nested class.
					if (id_ctor_II == IntPtr.Zero)
						id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_II, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_II, __args);
				} finally {
				}
			}

		}

		/// <summary>
		/// Wraps the Java enum of six screen positions. It is sealed, and its constructor is
		/// internal, so callers obtain values only through the static properties, ValueOf or
		/// Values.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("org/jalmerel/scalebar/MapScaleBar$ScaleBarPosition", DoNotGenerateAcw=true)]
		public sealed class ScaleBarPosition : global::Java.Lang.Enum
		{

			static IntPtr BOTTOM_CENTER_jfieldId;

			[Register ("BOTTOM_CENTER")]
			public static global::Org.Jalmerel.Scalebar.MapScaleBar.ScaleBarPosition BottomCenter {
				get {
					if (BOTTOM_CENTER_jfieldId == IntPtr.Zero)
						BOTTOM_CENTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BOTTOM_CENTER", "Lorg/jalmerel/scalebar/MapScaleBar$ScaleBarPosition;");
					// The field ID is cached, but the static field is read again on every access.
					// The result is wrapped with TransferLocalRef, so the wrapper releases the
					// local reference that GetStaticObjectField returned.
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.MapScaleBar.ScaleBarPosition> (JNIEnv.GetStaticObjectField (class_ref, BOTTOM_CENTER_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr BOTTOM_LEFT_jfieldId;

			[Register ("BOTTOM_LEFT")]
			public static global::Org.Jalmerel.Scalebar.MapScaleBar.ScaleBarPosition BottomLeft {
				get {
					if (BOTTOM_LEFT_jfieldId == IntPtr.Zero)
						BOTTOM_LEFT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BOTTOM_LEFT", "Lorg/jalmerel/scalebar/MapScaleBar$ScaleBarPosition;");
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.MapScaleBar.ScaleBarPosition> (JNIEnv.GetStaticObjectField (class_ref, BOTTOM_LEFT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr BOTTOM_RIGHT_jfieldId;

			[Register ("BOTTOM_RIGHT")]
			public static global::Org.Jalmerel.Scalebar.MapScaleBar.ScaleBarPosition BottomRight {
				get {
					if (BOTTOM_RIGHT_jfieldId == IntPtr.Zero)
						BOTTOM_RIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BOTTOM_RIGHT", "Lorg/jalmerel/scalebar/MapScaleBar$ScaleBarPosition;");
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.MapScaleBar.ScaleBarPosition> (JNIEnv.GetStaticObjectField (class_ref, BOTTOM_RIGHT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr TOP_CENTER_jfieldId;

			[Register ("TOP_CENTER")]
			public static global::Org.Jalmerel.Scalebar.MapScaleBar.ScaleBarPosition TopCenter {
				get {
					if (TOP_CENTER_jfieldId == IntPtr.Zero)
						TOP_CENTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TOP_CENTER", "Lorg/jalmerel/scalebar/MapScaleBar$ScaleBarPosition;");
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.MapScaleBar.ScaleBarPosition> (JNIEnv.GetStaticObjectField (class_ref, TOP_CENTER_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr TOP_LEFT_jfieldId;

			[Register ("TOP_LEFT")]
			public static global::Org.Jalmerel.Scalebar.MapScaleBar.ScaleBarPosition TopLeft {
				get {
					if (TOP_LEFT_jfieldId == IntPtr.Zero)
						TOP_LEFT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TOP_LEFT", "Lorg/jalmerel/scalebar/MapScaleBar$ScaleBarPosition;");
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.MapScaleBar.ScaleBarPosition> (JNIEnv.GetStaticObjectField (class_ref, TOP_LEFT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr TOP_RIGHT_jfieldId;

			[Register ("TOP_RIGHT")]
			public static global::Org.Jalmerel.Scalebar.MapScaleBar.ScaleBarPosition TopRight {
				get {
					if (TOP_RIGHT_jfieldId == IntPtr.Zero)
						TOP_RIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TOP_RIGHT", "Lorg/jalmerel/scalebar/MapScaleBar$ScaleBarPosition;");
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.MapScaleBar.ScaleBarPosition> (JNIEnv.GetStaticObjectField (class_ref, TOP_RIGHT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// The enum's own class reference, used by all static field and method lookups in this
			/// type.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/scalebar/MapScaleBar$ScaleBarPosition", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ScaleBarPosition); }
			}

			/// <summary>
			/// Only the runtime creates these wrappers, when it wraps an enum constant that came
			/// from Java.
			/// </summary>
			internal ScaleBarPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_valueOf_Ljava_lang_String_;
			/// <summary>
			/// Looks up a constant by its exact Java name, such as "BOTTOM_LEFT". Java's enum
			/// valueOf is case-sensitive and throws IllegalArgumentException for a name that
			/// matches no constant.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lorg/jalmerel/scalebar/MapScaleBar$ScaleBarPosition;", "")]
			public static unsafe global::Org.Jalmerel.Scalebar.MapScaleBar.ScaleBarPosition ValueOf (string name)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/jalmerel/scalebar/MapScaleBar$ScaleBarPosition;");
				// NewString creates a Java string as a local reference. The finally block deletes
				// it even if valueOf throws.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_name);
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Scalebar.MapScaleBar.ScaleBarPosition> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			static IntPtr id_values;
			/// <summary>
			/// Returns every constant in the order they are declared in Java. GetArray converts the
			/// Java array into a managed array of wrappers and, with TransferLocalRef, releases the
			/// array reference.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("values", "()[Lorg/jalmerel/scalebar/MapScaleBar$ScaleBarPosition;", "")]
			public static global::Org.Jalmerel.Scalebar.MapScaleBar.ScaleBarPosition[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/jalmerel/scalebar/MapScaleBar$ScaleBarPosition;");
				return (global::Org.Jalmerel.Scalebar.MapScaleBar.ScaleBarPosition[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Jalmerel.Scalebar.MapScaleBar.ScaleBarPosition));
			}

		}
	}
}
