/*
 * Binds a Java marker layer class so .NET code can build it, read and write two of its Java
 * fields, and call its methods through JNI. Java can call back into .NET overrides through native
 * delegates that the Register attributes name. Field and method IDs are looked up on first use and
 * cached in static fields resolved against class_ref. Each n_ callback finds the .NET peer from
 * the Java this reference and runs the managed member. A nested invoker and MarkerLayerInvoker
 * forward calls to Java objects that have no .NET subclass behind them.
 */
using System;
using Android.Graphics.Drawables;
using Android.Runtime;
using Org.Jalmerel.Core;
using Org.Jalmerel.Layers.Marker;
using Org.Jalmerel.Map;

namespace Org.Jalmerel.Layers.Marker
{
	/// <summary>
	/// DoNotGenerateAcw means no Java callable wrapper is generated for this type; the Java class
	/// named here is used as it stands.
	/// </summary>
	[Register ("org/jalmerel/layers/marker/MarkerLayer", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"Item extends org.jalmerel.layers.marker.MarkerInterface"})]
	public abstract class MarkerLayer : Layer
	{
		// JNI field ID for mFocusedItem, zero until the getter or setter first resolves it, then
		// reused by both.
		static IntPtr mFocusedItem_jfieldId;
		static IntPtr mMarkerRenderer_jfieldId;
		// Filled through the ref argument of FindClass in class_ref, so the class lookup happens
		// once and is then shared by every member and by MarkerLayerInvoker.
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_marker_MarkerRendererFactory_;
		static IntPtr id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_marker_MarkerSymbol_;

		// Java reaches the .NET override through GetCreateItem_IHandler, which wraps
		// n_CreateItem_I; p0 is passed through unchanged.
		[Register ("createItem", "(I)Lorg/jalmerel/layers/marker/MarkerInterface;", "GetCreateItem_IHandler")]
		protected abstract Java.Lang.Object CreateItem (int p0);

		[Register ("size", "()I", "GetSizeHandler")]
		public abstract int Size ();

		// Reads and writes the Java field directly, with no getter or setter method, so no
		// override on either side is involved.
		[Register ("mFocusedItem")]
		protected IMarkerInterface MFocusedItem {
			get {
				if (mFocusedItem_jfieldId == IntPtr.Zero)
					mFocusedItem_jfieldId = JNIEnv.GetFieldID (class_ref, "mFocusedItem", "Lorg/jalmerel/layers/marker/MarkerInterface;");
				// TransferLocalRef gives the local reference from GetObjectField to the returned
				// wrapper, so the wrapper, not this getter, is responsible for releasing it.
				return Java.Lang.Object.GetObject<Org.Jalmerel.Layers.Marker.IMarkerInterface> (JNIEnv.GetObjectField (Handle, mFocusedItem_jfieldId), JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (mFocusedItem_jfieldId == IntPtr.Zero)
					mFocusedItem_jfieldId = JNIEnv.GetFieldID (class_ref, "mFocusedItem", "Lorg/jalmerel/layers/marker/MarkerInterface;");
				// ToLocalJniHandle makes a fresh local reference for the value; the finally block
				// deletes it even if SetField throws, so repeated sets do not use up local
				// reference slots.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mFocusedItem_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		[Register ("mMarkerRenderer")]
		protected MarkerRenderer MMarkerRenderer {
			get {
				if (mMarkerRenderer_jfieldId == IntPtr.Zero)
					mMarkerRenderer_jfieldId = JNIEnv.GetFieldID (class_ref, "mMarkerRenderer", "Lorg/jalmerel/layers/marker/MarkerRenderer;");
				return Java.Lang.Object.GetObject<Org.Jalmerel.Layers.Marker.MarkerRenderer> (JNIEnv.GetObjectField (Handle, mMarkerRenderer_jfieldId), JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (mMarkerRenderer_jfieldId == IntPtr.Zero)
					mMarkerRenderer_jfieldId = JNIEnv.GetFieldID (class_ref, "mMarkerRenderer", "Lorg/jalmerel/layers/marker/MarkerRenderer;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mMarkerRenderer_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Every ID lookup in this file and in MarkerLayerInvoker resolves against this class
		// handle.
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass (@"org/jalmerel/layers/marker/MarkerLayer", ref java_class_handle); }
		}

		// Focus and Update compare GetType with ThresholdType and fall back to ThresholdClass for
		// nonvirtual calls.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MarkerLayer); }
		}

		// Wraps an existing Java object; transfer states who owns the reference held in
		// javaReference.
		protected MarkerLayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// The base is given IntPtr.Zero so no Java object exists yet; this constructor creates one
		// from map and markerRendererFactory.
		[Register (".ctor", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/marker/MarkerRendererFactory;)V", "")]
		public unsafe MarkerLayer (Org.Jalmerel.Map.Map map, IMarkerRendererFactory markerRendererFactory) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when Java created the object first and is activating this .NET
			// peer; returning here avoids making a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (map);
				__args [1] = new JValue (markerRendererFactory);
				// For a .NET subclass, the two calls create the Java object from the subclass's
				// own type and the same two arguments, then bind it to this peer with
				// TransferLocalRef.
				if (GetType () != typeof (MarkerLayer)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/marker/MarkerRendererFactory;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/marker/MarkerRendererFactory;)V", __args);
					return;
				}

				if (id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_marker_MarkerRendererFactory_ == IntPtr.Zero)
					id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_marker_MarkerRendererFactory_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/marker/MarkerRendererFactory;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_marker_MarkerRendererFactory_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_marker_MarkerRendererFactory_, __args);
			} finally {
			}
		}

		// Same creation steps as the other constructor, with defaultSymbol as the second
		// constructor argument in place of a renderer factory.
		[Register (".ctor", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/marker/MarkerSymbol;)V", "")]
		public unsafe MarkerLayer (Org.Jalmerel.Map.Map map, MarkerSymbol defaultSymbol) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (map);
				__args [1] = new JValue (defaultSymbol);
				if (GetType () != typeof (MarkerLayer)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/marker/MarkerSymbol;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/marker/MarkerSymbol;)V", __args);
					return;
				}

				if (id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_marker_MarkerSymbol_ == IntPtr.Zero)
					id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_marker_MarkerSymbol_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/marker/MarkerSymbol;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_marker_MarkerSymbol_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_marker_MarkerSymbol_, __args);
			} finally {
			}
		}

		// Each callback delegate is built once and kept here, so the handler methods return the
		// same instance on every call.
		private static Delegate cb_getFocus;
		private static IntPtr id_getFocus;
		private static Delegate cb_setFocus_Lorg_jalmerel_layers_marker_MarkerInterface_;
		private static IntPtr id_setFocus_Lorg_jalmerel_layers_marker_MarkerInterface_;
		// Named in the Register attribute on Focus; the runtime calls it to obtain the native
		// entry point for Java's getFocus.
		static Delegate GetGetFocusHandler ()
		{
			if (cb_getFocus == null)
				cb_getFocus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFocus);
			return cb_getFocus;
		}

		// DoNotTransfer because the JNI this reference belongs to the calling Java frame; the
		// returned local reference becomes Java's return value.
		static IntPtr n_GetFocus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<MarkerLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Focus);
		}

		static Delegate GetSetFocus_Lorg_jalmerel_layers_marker_MarkerInterface_Handler ()
		{
			if (cb_setFocus_Lorg_jalmerel_layers_marker_MarkerInterface_ == null)
				cb_setFocus_Lorg_jalmerel_layers_marker_MarkerInterface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFocus_Lorg_jalmerel_layers_marker_MarkerInterface_);
			return cb_setFocus_Lorg_jalmerel_layers_marker_MarkerInterface_;
		}

		static void n_SetFocus_Lorg_jalmerel_layers_marker_MarkerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			var __this = GetObject<MarkerLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// item may be null, so unlike __this it carries no null-forgiving operator.
			var item = GetObject<Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer);
			__this.Focus = item;
		}

		public virtual unsafe Java.Lang.Object Focus {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.marker']/class[@name='MarkerLayer']/method[@name='getFocus' and count(parameter)=0]"
			[Register ("getFocus", "()Lorg/jalmerel/layers/marker/MarkerInterface;", "GetGetFocusHandler")]
			get {
				// For a .NET subclass, the nonvirtual branch runs MarkerLayer's own Java getFocus,
				// so a managed override that calls base does not re-enter itself through Java;
				// that branch looks up its method ID on every call.
				if (id_getFocus == IntPtr.Zero)
					id_getFocus = JNIEnv.GetMethodID (class_ref, "getFocus", "()Lorg/jalmerel/layers/marker/MarkerInterface;");

				if (GetType () == ThresholdType)
					return GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getFocus), JniHandleOwnership.TransferLocalRef)!;
				else
					return GetObject<Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFocus", "()Lorg/jalmerel/layers/marker/MarkerInterface;")), JniHandleOwnership.TransferLocalRef)!;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.marker']/class[@name='MarkerLayer']/method[@name='setFocus' and count(parameter)=1 and parameter[1][@type='org.jalmerel.layers.marker.MarkerInterface']]"
			[Register ("setFocus", "(Lorg/jalmerel/layers/marker/MarkerInterface;)V", "GetSetFocus_Lorg_jalmerel_layers_marker_MarkerInterface_Handler")]
			set {
				if (id_setFocus_Lorg_jalmerel_layers_marker_MarkerInterface_ == IntPtr.Zero)
					id_setFocus_Lorg_jalmerel_layers_marker_MarkerInterface_ = JNIEnv.GetMethodID (class_ref, "setFocus", "(Lorg/jalmerel/layers/marker/MarkerInterface;)V");
				// The local reference for the argument is deleted in finally once the Java call
				// returns or throws.
				IntPtr native_item = JNIEnv.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_item);

					// Same dispatch rule as the getter: virtual when the runtime type is
					// ThresholdType, otherwise MarkerLayer's own Java setFocus.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setFocus_Lorg_jalmerel_layers_marker_MarkerInterface_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFocus", "(Lorg/jalmerel/layers/marker/MarkerInterface;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_item);
				}
			}
		}

		private static Delegate cb_createItem_I;
		static Delegate GetCreateItem_IHandler ()
		{
			if (cb_createItem_I == null)
				cb_createItem_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_CreateItem_I);
			return cb_createItem_I;
		}

		static IntPtr n_CreateItem_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = GetObject<MarkerLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed CreateItem result into a new local reference that Java receives
			// as the return value.
			return JNIEnv.ToLocalJniHandle (__this.CreateItem (p0));
		}

		// Populate registers no handler and is not virtual, so Java callers never reach .NET code
		// through it and the call is always a plain virtual Java call.
		private static IntPtr id_populate;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.marker']/class[@name='MarkerLayer']/method[@name='populate' and count(parameter)=0]"
		[Register ("populate", "()V", "")]
		public void Populate ()
		{
			if (id_populate == IntPtr.Zero)
				id_populate = JNIEnv.GetMethodID (class_ref, "populate", "()V");
			JNIEnv.CallVoidMethod (Handle, id_populate);
		}

		private static Delegate cb_size;
		static Delegate GetSizeHandler ()
		{
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Size);
			return cb_size;
		}

		// Called by Java's size method; returns the .NET override's count unchanged as a Java int.
		static int n_Size (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<MarkerLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Size ();
		}

		private static Delegate cb_update;
		private static IntPtr id_update;
		static Delegate GetUpdateHandler ()
		{
			if (cb_update == null)
				cb_update = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Update);
			return cb_update;
		}

		// Entry point for Java's update method; it runs the managed Update, which may be
		// overridden in a .NET subclass.
		static void n_Update (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<MarkerLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Update ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.marker']/class[@name='MarkerLayer']/method[@name='update' and count(parameter)=0]"
		[Register ("update", "()V", "GetUpdateHandler")]
		public virtual void Update ()
		{
			if (id_update == IntPtr.Zero)
				id_update = JNIEnv.GetMethodID (class_ref, "update", "()V");

			// As in Focus, the nonvirtual branch stops a managed override that calls base from
			// looping back into itself through Java dispatch.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_update);
			} else {
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "update", "()V"));
			}
		}

		// Wraps any Java object implementing the Snappable interface when it has no .NET
		// implementation of its own.
		[global::Android.Runtime.Register ("org/jalmerel/layers/marker/MarkerLayer$Snappable", DoNotGenerateAcw=true)]
		internal class ISnappableInvoker : Java.Lang.Object, MarkerLayer.ISnappable {
			/// <summary>
			/// Global reference to the wrapped object's concrete Java class, not the interface, so
			/// method IDs are resolved against the class that implements them.
			/// </summary>
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (MarkerLayer.ISnappableInvoker); }
			}

			public static MarkerLayer.ISnappable? GetObject (IntPtr handle, JniHandleOwnership transfer) => Java.Lang.Object.GetObject<MarkerLayer.ISnappable> (handle, transfer);

			/// <summary>
			/// Runs before the base constructor stores the handle; an object not implementing
			/// Snappable raises InvalidCastException naming its actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "org.jalmerel.layers.marker.MarkerLayer.Snappable"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and zeroes it, so a second Dispose call does not
			/// delete it twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ISnappableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference; it is promoted to a global one that
				// lives as long as this invoker, and the local is deleted right away.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onSnapToItem_IILorg_jalmerel_core_Point_;
#pragma warning disable 0169
			/// <summary>
			/// Reached only through the string in the Register attribute on
			/// ISnappable.OnSnapToItem, hence the suppressed warning.
			/// </summary>
			static Delegate GetOnSnapToItem_IILorg_jalmerel_core_Point_Handler ()
			{
				if (cb_onSnapToItem_IILorg_jalmerel_core_Point_ == null)
					cb_onSnapToItem_IILorg_jalmerel_core_Point_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, bool>) n_OnSnapToItem_IILorg_jalmerel_core_Point_);
				return cb_onSnapToItem_IILorg_jalmerel_core_Point_;
			}

			/// <summary>
			/// Resolves the peer and the Point argument without taking ownership of either
			/// reference; p2 may be null.
			/// </summary>
			static bool n_OnSnapToItem_IILorg_jalmerel_core_Point_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
			{
				var __this = GetObject<MarkerLayer.ISnappable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var p2 = Java.Lang.Object.GetObject<Org.Jalmerel.Core.Point> (native_p2, JniHandleOwnership.DoNotTransfer);
				return __this.OnSnapToItem (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Instance field rather than static because class_ref differs between wrapped objects,
			/// so the ID belongs to one concrete class.
			/// </summary>
			IntPtr id_onSnapToItem_IILorg_jalmerel_core_Point_;
			public unsafe bool OnSnapToItem (int p0, int p1, Org.Jalmerel.Core.Point? p2)
			{
				if (id_onSnapToItem_IILorg_jalmerel_core_Point_ == IntPtr.Zero)
					id_onSnapToItem_IILorg_jalmerel_core_Point_ = JNIEnv.GetMethodID (class_ref, "onSnapToItem", "(IILorg/jalmerel/core/Point;)Z");
				// Packs p0, p1 and p2 in the order given by the descriptor
				// (IILorg/jalmerel/core/Point;)Z.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				bool __rm = JNIEnv.CallBooleanMethod (Handle, id_onSnapToItem_IILorg_jalmerel_core_Point_, __args);
				return __rm;
			}

			/// <summary>
			/// Interface class handle used by Validate, looked up once when this invoker type is
			/// first initialized.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("org/jalmerel/layers/marker/MarkerLayer$Snappable");
		}

		// The third Register argument names ISnappableInvoker as the type the runtime uses to wrap
		// Java implementations of this interface.
		[global::Android.Runtime.Register ("org/jalmerel/layers/marker/MarkerLayer$Snappable", "", "Org.Jalmerel.Layers.Marker.MarkerLayer/ISnappableInvoker")]
		public interface ISnappable : IJavaObject, IDisposable {

			[global::Android.Runtime.Register ("onSnapToItem", "(IILorg/jalmerel/core/Point;)Z", "GetOnSnapToItem_IILorg_jalmerel_core_Point_Handler:Org.Jalmerel.Layers.Marker.MarkerLayer/ISnappableInvoker, AndroidVTM")]
			bool OnSnapToItem (int p0, int p1, Org.Jalmerel.Core.Point? p2);
		}
	}

	[global::Android.Runtime.Register ("org/jalmerel/layers/marker/MarkerLayer", DoNotGenerateAcw=true)]
	internal class MarkerLayerInvoker : MarkerLayer {
		public MarkerLayerInvoker(IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Making ThresholdType equal to this type sends Focus and Update down their virtual
		/// branch, so overrides in the Java subclass are reached.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MarkerLayerInvoker); }
		}

		static IntPtr id_createItem_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.marker']/class[@name='MarkerLayer']/method[@name='createItem' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("createItem", "(I)Lorg/jalmerel/layers/marker/MarkerInterface;", "GetCreateItem_IHandler")]
		protected override unsafe Java.Lang.Object CreateItem (int p0)
		{
			if (id_createItem_I == IntPtr.Zero)
				id_createItem_I = JNIEnv.GetMethodID (class_ref, "createItem", "(I)Lorg/jalmerel/layers/marker/MarkerInterface;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A virtual Java call, so the Java subclass's createItem runs; the returned local
			// reference is handed to the wrapper.
			return GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_createItem_I, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		static IntPtr id_size;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.marker']/class[@name='MarkerLayer']/method[@name='size' and count(parameter)=0]"
		[global::Android.Runtime.Register ("size", "()I", "GetSizeHandler")]
		public override unsafe int Size ()
		{
			if (id_size == IntPtr.Zero)
				id_size = JNIEnv.GetMethodID (class_ref, "size", "()I");
			// Returns the Java subclass's size result directly as a .NET int.
			return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_size);
		}
	}
}
