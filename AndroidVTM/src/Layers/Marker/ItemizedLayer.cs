/*
 * Lets .NET code create and drive a Java marker layer through JNI, and lets Java call back into
 * managed subclasses that override its methods. On the outbound path, each method of the layer
 * looks up a JNI field or method ID once and keeps it in a static field. It then packs any
 * arguments into a stack array of JValue and calls the Java method: virtually for a plain layer,
 * or nonvirtually on ThresholdClass for a managed subclass, so a base call from an override does
 * not recurse. On the inbound path, each Get...Handler builds a delegate over an n_ method, which
 * turns raw handles back into managed objects and calls the virtual member. Local references made
 * for arguments are deleted after the call, and GC.KeepAlive keeps managed arguments reachable
 * until the JNI call returns. Two nested invoker classes wrap Java objects that implement the
 * ActiveItem and OnItemGestureListener interfaces so that managed code can call them.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Android.Runtime;

namespace Org.Jalmerel.Layers.Marker
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.layers.marker']/class[@name='ItemizedLayer']"
	[global::Android.Runtime.Register("org/jalmerel/layers/marker/ItemizedLayer", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"Item extends org.jalmerel.layers.marker.MarkerInterface"})]
	public partial class ItemizedLayer : global::Org.Jalmerel.Layers.Marker.MarkerLayer, global::Org.Jalmerel.Event.IGestureListener
	{
		// JNI field ID for mDrawnItemsLimit, zero until MDrawnItemsLimit is first read or written.
		// A field ID stays valid while the class is loaded, so one lookup serves every instance.
		static IntPtr mDrawnItemsLimit_jfieldId;

		// Field ID for mItemList, looked up lazily by the MItemList accessors and shared by all
		// instances.
		static IntPtr mItemList_jfieldId;

		// Field ID for mOnItemGestureListener, filled on first use of MOnItemGestureListener.
		static IntPtr mOnItemGestureListener_jfieldId;

		// Field ID for mTmpPoint, filled on first use of MTmpPoint.
		static IntPtr mTmpPoint_jfieldId;

		// Backing store for class_ref. JNIEnv.FindClass receives it by ref and fills it on the
		// first call, so later calls reuse that class reference instead of searching again.
		internal static IntPtr java_class_handle;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers.marker']/class[@name='ItemizedLayer']/field[@name='mDrawnItemsLimit']"
		[Register ("mDrawnItemsLimit")]
		protected int MDrawnItemsLimit {
			get {
				// "I" is the JNI type code for int. The getter and the setter each repeat the lazy
				// lookup because either one may be the first to run.
				if (mDrawnItemsLimit_jfieldId == IntPtr.Zero)
					mDrawnItemsLimit_jfieldId = JNIEnv.GetFieldID (class_ref, "mDrawnItemsLimit", "I");
				// Reads the raw Java int field from this object's Handle. No Java method runs, so
				// the value is exactly what was last stored in the field.
				return JNIEnv.GetIntField (Handle, mDrawnItemsLimit_jfieldId);
			}
			set {
				if (mDrawnItemsLimit_jfieldId == IntPtr.Zero)
					mDrawnItemsLimit_jfieldId = JNIEnv.GetFieldID (class_ref, "mDrawnItemsLimit", "I");
				// Writes the field directly. As with the getter, no Java method runs, so no Java
				// code is told of the new value.
				JNIEnv.SetField (Handle, mDrawnItemsLimit_jfieldId, value);
			}
		}

		[Register ("mItemList")]
		protected IList MItemList {
			get {
				if (mItemList_jfieldId == IntPtr.Zero)
					mItemList_jfieldId = JNIEnv.GetFieldID (class_ref, "mItemList", "Ljava/util/List;");
				// GetObjectField returns a new local reference. TransferLocalRef hands it to the
				// JavaList wrapper, which then owns it, so this getter does not delete it.
				return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.GetObjectField (Handle, mItemList_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mItemList_jfieldId == IntPtr.Zero)
					mItemList_jfieldId = JNIEnv.GetFieldID (class_ref, "mItemList", "Ljava/util/List;");
				// ToLocalJniHandle turns the managed list into a Java list handle held as a local
				// reference, which SetField then stores into the field.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mItemList_jfieldId, native_value);
				} finally {
					// The finally deletes the local reference even when SetField throws. The field
					// holds its own reference to the Java list, so deleting this one does not free
					// the list.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers.marker']/class[@name='ItemizedLayer']/field[@name='mOnItemGestureListener']"
		[Register ("mOnItemGestureListener")]
		protected Org.Jalmerel.Layers.Marker.ItemizedLayer.IOnItemGestureListener MOnItemGestureListener {
			get {
				if (mOnItemGestureListener_jfieldId == IntPtr.Zero)
					mOnItemGestureListener_jfieldId = JNIEnv.GetFieldID (class_ref, "mOnItemGestureListener", "Lorg/jalmerel/layers/marker/ItemizedLayer$OnItemGestureListener;");
				// The field is read as a local reference and resolved to an IOnItemGestureListener
				// peer with TransferLocalRef, so the lookup, not this getter, releases that
				// reference.
				return global::Java.Lang.Object.GetObject<Org.Jalmerel.Layers.Marker.ItemizedLayer.IOnItemGestureListener> (JNIEnv.GetObjectField (Handle, mOnItemGestureListener_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mOnItemGestureListener_jfieldId == IntPtr.Zero)
					mOnItemGestureListener_jfieldId = JNIEnv.GetFieldID (class_ref, "mOnItemGestureListener", "Lorg/jalmerel/layers/marker/ItemizedLayer$OnItemGestureListener;");
				// ToLocalJniHandle yields a fresh local reference to the listener's Java object.
				// It must be deleted after SetField whatever happens, hence the try/finally.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mOnItemGestureListener_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers.marker']/class[@name='ItemizedLayer']/field[@name='mTmpPoint']"
		[Register ("mTmpPoint")]
		protected Org.Jalmerel.Core.Point MTmpPoint {
			get {
				if (mTmpPoint_jfieldId == IntPtr.Zero)
					mTmpPoint_jfieldId = JNIEnv.GetFieldID (class_ref, "mTmpPoint", "Lorg/jalmerel/core/Point;");
				// Same read pattern as MOnItemGestureListener: the field's local reference is
				// resolved to a Point peer, which takes ownership of that reference.
				return global::Java.Lang.Object.GetObject<Org.Jalmerel.Core.Point> (JNIEnv.GetObjectField (Handle, mTmpPoint_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mTmpPoint_jfieldId == IntPtr.Zero)
					mTmpPoint_jfieldId = JNIEnv.GetFieldID (class_ref, "mTmpPoint", "Lorg/jalmerel/core/Point;");
				// Local reference for the new Point, deleted in the finally after the field is
				// set.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mTmpPoint_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				// Finds the Java class on first use and caches it in java_class_handle. Every
				// field ID, method ID and nonvirtual call in ItemizedLayer resolves against this
				// reference.
				return JNIEnv.FindClass ("org/jalmerel/layers/marker/ItemizedLayer", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			// Names the Java class whose method bodies are called nonvirtually when this object's
			// runtime type is a managed subclass rather than ItemizedLayer itself.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			// The method wrappers compare GetType() with this type. A match means the object is a
			// plain ItemizedLayer, and a normal virtual JNI call is used.
			get { return typeof (ItemizedLayer); }
		}

		// Builds a managed peer around an existing Java object. transfer says whether this peer
		// takes over the reference passed in javaReference.
		protected ItemizedLayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Cached JNI ID of the Java constructor that takes a map, a list, a renderer factory and a
		// listener. It stays zero until a plain ItemizedLayer is first constructed this way.
		static IntPtr id_ctor_Lorg_jalmerel_map_Map_Ljava_util_List_Lorg_jalmerel_layers_marker_MarkerRendererFactory_Lorg_jalmerel_layers_marker_ItemizedLayer_OnItemGestureListener_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.marker']/class[@name='ItemizedLayer']/constructor[@name='ItemizedLayer' and count(parameter)=4 and parameter[1][@type='org.jalmerel.map.Map'] and parameter[2][@type='java.util.List'] and parameter[3][@type='org.jalmerel.layers.marker.MarkerRendererFactory'] and parameter[4][@type='org.jalmerel.layers.marker.ItemizedLayer.OnItemGestureListener']]"
		[Register (".ctor", "(Lorg/jalmerel/map/Map;Ljava/util/List;Lorg/jalmerel/layers/marker/MarkerRendererFactory;Lorg/jalmerel/layers/marker/ItemizedLayer$OnItemGestureListener;)V", "")]
		public unsafe ItemizedLayer (global::Org.Jalmerel.Map.Map map, System.Collections.IList list, global::Org.Jalmerel.Layers.Marker.IMarkerRendererFactory markerRendererFactory, global::Org.Jalmerel.Layers.Marker.ItemizedLayer.IOnItemGestureListener listener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already nonzero when the Java object was created first and this
			// constructor runs only to build its managed peer. In that case a second Java instance
			// must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// The list is converted to a Java list local reference before the try. That way the
			// finally can always delete it, whether construction returns early, finishes or
			// throws.
			IntPtr native_list = global::Android.Runtime.JavaList.ToLocalJniHandle (list);
			try {
				// Four JValues on the stack, in the Java parameter order. The JValue for map,
				// factory and listener stores each object's current Java handle, and native_list
				// fills the list slot.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (map);
				__args [1] = new JValue (native_list);
				__args [2] = new JValue (markerRendererFactory);
				__args [3] = new JValue (listener);
				// A managed subclass must be created as its own Java class, found from GetType(),
				// so that Java calls to methods the subclass overrides reach the managed
				// overrides. The signature string picks the matching Java constructor.
				if (GetType () != typeof (ItemizedLayer)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/map/Map;Ljava/util/List;Lorg/jalmerel/layers/marker/MarkerRendererFactory;Lorg/jalmerel/layers/marker/ItemizedLayer$OnItemGestureListener;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split in three steps: StartCreateInstance allocates the Java
					// object, SetHandle binds it to this peer, and only then FinishCreateInstance
					// runs the Java constructor. A call back into managed code made while that
					// constructor runs therefore already finds this peer.
					JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/map/Map;Ljava/util/List;Lorg/jalmerel/layers/marker/MarkerRendererFactory;Lorg/jalmerel/layers/marker/ItemizedLayer$OnItemGestureListener;)V", __args);
					return;
				}

				// A plain ItemizedLayer uses the cached constructor ID against class_ref, looked
				// up on the first such construction.
				if (id_ctor_Lorg_jalmerel_map_Map_Ljava_util_List_Lorg_jalmerel_layers_marker_MarkerRendererFactory_Lorg_jalmerel_layers_marker_ItemizedLayer_OnItemGestureListener_ == IntPtr.Zero)
					id_ctor_Lorg_jalmerel_map_Map_Ljava_util_List_Lorg_jalmerel_layers_marker_MarkerRendererFactory_Lorg_jalmerel_layers_marker_ItemizedLayer_OnItemGestureListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/map/Map;Ljava/util/List;Lorg/jalmerel/layers/marker/MarkerRendererFactory;Lorg/jalmerel/layers/marker/ItemizedLayer$OnItemGestureListener;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_map_Map_Ljava_util_List_Lorg_jalmerel_layers_marker_MarkerRendererFactory_Lorg_jalmerel_layers_marker_ItemizedLayer_OnItemGestureListener_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_Ljava_util_List_Lorg_jalmerel_layers_marker_MarkerRendererFactory_Lorg_jalmerel_layers_marker_ItemizedLayer_OnItemGestureListener_, __args);
			} finally {
				// Deleting the local reference does not destroy the Java list. The list stays
				// alive for as long as the new Java object, or anything else, refers to it.
				JNIEnv.DeleteLocalRef (native_list);
				// The JValue array holds raw handles that the garbage collector cannot see.
				// KeepAlive keeps each managed argument, and the Java object behind it, reachable
				// until the JNI calls above have returned.
				GC.KeepAlive (map);
				GC.KeepAlive (list);
				GC.KeepAlive (markerRendererFactory);
				GC.KeepAlive (listener);
			}
		}

		// Cached constructor ID for the overload that takes a MarkerSymbol instead of a renderer
		// factory. It is used only on the plain ItemizedLayer path.
		static IntPtr id_ctor_Lorg_jalmerel_map_Map_Ljava_util_List_Lorg_jalmerel_layers_marker_MarkerSymbol_Lorg_jalmerel_layers_marker_ItemizedLayer_OnItemGestureListener_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.marker']/class[@name='ItemizedLayer']/constructor[@name='ItemizedLayer' and count(parameter)=4 and parameter[1][@type='org.jalmerel.map.Map'] and parameter[2][@type='java.util.List'] and parameter[3][@type='org.jalmerel.layers.marker.MarkerSymbol'] and parameter[4][@type='org.jalmerel.layers.marker.ItemizedLayer.OnItemGestureListener']]"
		[Register (".ctor", "(Lorg/jalmerel/map/Map;Ljava/util/List;Lorg/jalmerel/layers/marker/MarkerSymbol;Lorg/jalmerel/layers/marker/ItemizedLayer$OnItemGestureListener;)V", "")]
		public unsafe ItemizedLayer (global::Org.Jalmerel.Map.Map map, System.Collections.IList list, global::Org.Jalmerel.Layers.Marker.MarkerSymbol defaultMarker, global::Org.Jalmerel.Layers.Marker.ItemizedLayer.IOnItemGestureListener listener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the renderer-factory overload: an existing Handle means the
			// Java object is already there.
			if (Handle != IntPtr.Zero)
				return;

			// Local list reference, released in the finally below whichever way the constructor
			// exits.
			IntPtr native_list = global::Android.Runtime.JavaList.ToLocalJniHandle (list);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (map);
				__args [1] = new JValue (native_list);
				// defaultMarker takes the third slot, which the other four-argument overload gives
				// to the renderer factory. The JNI signature decides which Java constructor runs.
				__args [2] = new JValue (defaultMarker);
				__args [3] = new JValue (listener);
				// Subclass path: create the subclass's own Java class by signature, bind the
				// handle, then run its constructor.
				if (GetType () != typeof (ItemizedLayer)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/map/Map;Ljava/util/List;Lorg/jalmerel/layers/marker/MarkerSymbol;Lorg/jalmerel/layers/marker/ItemizedLayer$OnItemGestureListener;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/map/Map;Ljava/util/List;Lorg/jalmerel/layers/marker/MarkerSymbol;Lorg/jalmerel/layers/marker/ItemizedLayer$OnItemGestureListener;)V", __args);
					return;
				}

				// Plain-type path: the constructor ID is looked up once and reused.
				if (id_ctor_Lorg_jalmerel_map_Map_Ljava_util_List_Lorg_jalmerel_layers_marker_MarkerSymbol_Lorg_jalmerel_layers_marker_ItemizedLayer_OnItemGestureListener_ == IntPtr.Zero)
					id_ctor_Lorg_jalmerel_map_Map_Ljava_util_List_Lorg_jalmerel_layers_marker_MarkerSymbol_Lorg_jalmerel_layers_marker_ItemizedLayer_OnItemGestureListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/map/Map;Ljava/util/List;Lorg/jalmerel/layers/marker/MarkerSymbol;Lorg/jalmerel/layers/marker/ItemizedLayer$OnItemGestureListener;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_map_Map_Ljava_util_List_Lorg_jalmerel_layers_marker_MarkerSymbol_Lorg_jalmerel_layers_marker_ItemizedLayer_OnItemGestureListener_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_Ljava_util_List_Lorg_jalmerel_layers_marker_MarkerSymbol_Lorg_jalmerel_layers_marker_ItemizedLayer_OnItemGestureListener_, __args);
			} finally {
				// Cleanup mirrors the other four-argument overload: delete the list reference,
				// then keep all four managed arguments alive up to this point.
				JNIEnv.DeleteLocalRef (native_list);
				GC.KeepAlive (map);
				GC.KeepAlive (list);
				GC.KeepAlive (defaultMarker);
				GC.KeepAlive (listener);
			}
		}

		// Cached ID of the two-argument Java constructor that takes a map and a renderer factory.
		static IntPtr id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_marker_MarkerRendererFactory_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.marker']/class[@name='ItemizedLayer']/constructor[@name='ItemizedLayer' and count(parameter)=2 and parameter[1][@type='org.jalmerel.map.Map'] and parameter[2][@type='org.jalmerel.layers.marker.MarkerRendererFactory']]"
		[Register (".ctor", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/marker/MarkerRendererFactory;)V", "")]
		public unsafe ItemizedLayer (global::Org.Jalmerel.Map.Map map, global::Org.Jalmerel.Layers.Marker.IMarkerRendererFactory markerRendererFactory) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// No list is passed, so no local reference is created and this constructor needs no
			// try/finally. The two JValues carry existing handles.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (map);
			__args [1] = new JValue (markerRendererFactory);
			// A managed subclass is created as its own Java class so that its overrides can be
			// reached from Java.
			if (GetType () != typeof (ItemizedLayer)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/marker/MarkerRendererFactory;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/marker/MarkerRendererFactory;)V", __args);
				return;
			}

			// Plain ItemizedLayer path, with the constructor ID looked up once.
			if (id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_marker_MarkerRendererFactory_ == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_marker_MarkerRendererFactory_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/marker/MarkerRendererFactory;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_marker_MarkerRendererFactory_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_marker_MarkerRendererFactory_, __args);
			// Keeps map and factory reachable until the Java constructor has returned, since the
			// JValue array held only their raw handles.
			GC.KeepAlive (map);
			GC.KeepAlive (markerRendererFactory);
		}

		// Cached ID of the two-argument Java constructor that takes a map and a default
		// MarkerSymbol.
		static IntPtr id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_marker_MarkerSymbol_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.marker']/class[@name='ItemizedLayer']/constructor[@name='ItemizedLayer' and count(parameter)=2 and parameter[1][@type='org.jalmerel.map.Map'] and parameter[2][@type='org.jalmerel.layers.marker.MarkerSymbol']]"
		[Register (".ctor", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/marker/MarkerSymbol;)V", "")]
		public unsafe ItemizedLayer (global::Org.Jalmerel.Map.Map map, global::Org.Jalmerel.Layers.Marker.MarkerSymbol defaultMarker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same two-slot layout as the factory overload, with the MarkerSymbol's handle in the
			// second slot.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (map);
			__args [1] = new JValue (defaultMarker);
			// Subclass path, as in the other constructors.
			if (GetType () != typeof (ItemizedLayer)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/marker/MarkerSymbol;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/marker/MarkerSymbol;)V", __args);
				return;
			}

			// Plain-type path, with a one-time constructor ID lookup.
			if (id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_marker_MarkerSymbol_ == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_marker_MarkerSymbol_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/layers/marker/MarkerSymbol;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_marker_MarkerSymbol_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_layers_marker_MarkerSymbol_, __args);
			// Keeps both arguments reachable until the Java constructor is done with their
			// handles.
			GC.KeepAlive (map);
			GC.KeepAlive (defaultMarker);
		}

		// Delegate that Java calls for getItemList on a managed subclass. The static field creates
		// it once and keeps it reachable while native code may call it.
		static Delegate cb_getItemList;
		// The Register attribute on ItemList names this method, so the runtime calls it when
		// registering a subclass's native methods. JNINativeWrapper.CreateDelegate wraps
		// n_GetItemList so that a managed exception is handed to Java instead of crossing the
		// native boundary unhandled.
		static Delegate GetGetItemListHandler ()
		{
			if (cb_getItemList == null)
				cb_getItemList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetItemList);
			return cb_getItemList;
		}

		// Entry point from Java. It resolves the Java this to its managed peer without taking over
		// the reference (DoNotTransfer) and reads the possibly overridden ItemList. The list is
		// returned as a new local reference, which Java receives as the method's result.
		static IntPtr n_GetItemList (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Layers.Marker.ItemizedLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Marker.ItemizedLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList.ToLocalJniHandle (__this.ItemList);
		}

		// Method ID for getItemList, cached for the virtual-call branch only.
		static IntPtr id_getItemList;
		public virtual System.Collections.IList ItemList {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.marker']/class[@name='ItemizedLayer']/method[@name='getItemList' and count(parameter)=0]"
			[Register ("getItemList", "()Ljava/util/List;", "GetGetItemListHandler")]
			get {
				if (id_getItemList == IntPtr.Zero)
					id_getItemList = JNIEnv.GetMethodID (class_ref, "getItemList", "()Ljava/util/List;");
				// A plain ItemizedLayer makes a normal virtual call. A managed subclass that
				// overrides ItemList and calls base would otherwise loop: a virtual call reaches
				// its Java override, comes back through n_GetItemList into that override, and
				// repeats. So the Java base body is called nonvirtually on ThresholdClass instead,
				// with its method ID looked up on every call.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getItemList), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getItemList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Delegate for Java calls to activateSelectedItems on a managed subclass, built once and
		// held so it stays reachable.
		static Delegate cb_activateSelectedItems_Lorg_jalmerel_event_MotionEvent_Lorg_jalmerel_layers_marker_ItemizedLayer_ActiveItem_;
		// Named by the Register attribute on ActivateSelectedItems; returns the cached wrapper
		// around n_ActivateSelectedItems.
		static Delegate GetActivateSelectedItems_Lorg_jalmerel_event_MotionEvent_Lorg_jalmerel_layers_marker_ItemizedLayer_ActiveItem_Handler ()
		{
			if (cb_activateSelectedItems_Lorg_jalmerel_event_MotionEvent_Lorg_jalmerel_layers_marker_ItemizedLayer_ActiveItem_ == null)
				cb_activateSelectedItems_Lorg_jalmerel_event_MotionEvent_Lorg_jalmerel_layers_marker_ItemizedLayer_ActiveItem_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_ActivateSelectedItems_Lorg_jalmerel_event_MotionEvent_Lorg_jalmerel_layers_marker_ItemizedLayer_ActiveItem_);
			return cb_activateSelectedItems_Lorg_jalmerel_event_MotionEvent_Lorg_jalmerel_layers_marker_ItemizedLayer_ActiveItem_;
		}

		// Resolves this, the MotionEvent and the task handle to managed objects without taking
		// their references. A task that is a plain Java object comes back as an
		// IActiveItemInvoker, the invoker type registered on IActiveItem.
		static bool n_ActivateSelectedItems_Lorg_jalmerel_event_MotionEvent_Lorg_jalmerel_layers_marker_ItemizedLayer_ActiveItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e, IntPtr native_task)
		{
			global::Org.Jalmerel.Layers.Marker.ItemizedLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Marker.ItemizedLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Event.MotionEvent @e = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Event.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Layers.Marker.ItemizedLayer.IActiveItem task = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Marker.ItemizedLayer.IActiveItem> (native_task, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ActivateSelectedItems (@e, task);
			return __ret;
		}

		// Method ID for activateSelectedItems, used on the virtual-call branch.
		static IntPtr id_activateSelectedItems_Lorg_jalmerel_event_MotionEvent_Lorg_jalmerel_layers_marker_ItemizedLayer_ActiveItem_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.marker']/class[@name='ItemizedLayer']/method[@name='activateSelectedItems' and count(parameter)=2 and parameter[1][@type='org.jalmerel.event.MotionEvent'] and parameter[2][@type='org.jalmerel.layers.marker.ItemizedLayer.ActiveItem']]"
		[Register ("activateSelectedItems", "(Lorg/jalmerel/event/MotionEvent;Lorg/jalmerel/layers/marker/ItemizedLayer$ActiveItem;)Z", "GetActivateSelectedItems_Lorg_jalmerel_event_MotionEvent_Lorg_jalmerel_layers_marker_ItemizedLayer_ActiveItem_Handler")]
		protected virtual unsafe bool ActivateSelectedItems (global::Org.Jalmerel.Event.MotionEvent e, global::Org.Jalmerel.Layers.Marker.ItemizedLayer.IActiveItem task)
		{
			if (id_activateSelectedItems_Lorg_jalmerel_event_MotionEvent_Lorg_jalmerel_layers_marker_ItemizedLayer_ActiveItem_ == IntPtr.Zero)
				id_activateSelectedItems_Lorg_jalmerel_event_MotionEvent_Lorg_jalmerel_layers_marker_ItemizedLayer_ActiveItem_ = JNIEnv.GetMethodID (class_ref, "activateSelectedItems", "(Lorg/jalmerel/event/MotionEvent;Lorg/jalmerel/layers/marker/ItemizedLayer$ActiveItem;)Z");
			// Both arguments are objects passed by their existing handles, so no local references
			// are made and no try/finally is needed.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (e);
			__args [1] = new JValue (task);
		bool __rm;
			// Same dispatch rule as ItemList: a virtual call for a plain ItemizedLayer, and a
			// nonvirtual call on ThresholdClass for a managed subclass, so a base call from an
			// override does not recurse.
			if (GetType () == ThresholdType)
				__rm = JNIEnv.CallBooleanMethod (Handle, id_activateSelectedItems_Lorg_jalmerel_event_MotionEvent_Lorg_jalmerel_layers_marker_ItemizedLayer_ActiveItem_, __args);
			else
				__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "activateSelectedItems", "(Lorg/jalmerel/event/MotionEvent;Lorg/jalmerel/layers/marker/ItemizedLayer$ActiveItem;)Z"), __args);
			// The result is held while the two KeepAlive calls run. These keep the event and the
			// task reachable until either call branch has finished.
			var __rsval = __rm;
			GC.KeepAlive (e);
			GC.KeepAlive (task);
			return __rsval;
		}

		// Delegate that Java calls for the two-argument addItem on a managed subclass; created
		// once.
		static Delegate cb_addItem_ILorg_jalmerel_layers_marker_MarkerInterface_;
		static Delegate GetAddItem_ILorg_jalmerel_layers_marker_MarkerInterface_Handler ()
		{
			if (cb_addItem_ILorg_jalmerel_layers_marker_MarkerInterface_ == null)
				cb_addItem_ILorg_jalmerel_layers_marker_MarkerInterface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, Int32, IntPtr>) n_AddItem_ILorg_jalmerel_layers_marker_MarkerInterface_);
			return cb_addItem_ILorg_jalmerel_layers_marker_MarkerInterface_;
		}

		// Receives the Java int location unchanged and the item as a general Java.Lang.Object
		// peer. An override therefore gets the marker without a narrower type and must cast it
		// itself.
		static void n_AddItem_ILorg_jalmerel_layers_marker_MarkerInterface_ (IntPtr jnienv, IntPtr native__this, int location, IntPtr native_item)
		{
			global::Org.Jalmerel.Layers.Marker.ItemizedLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Marker.ItemizedLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer);
			__this.AddItem (location, item);
		}

		// Method ID for addItem(int, MarkerInterface). The two addItem overloads differ in JNI
		// signature, so each has its own ID and callback.
		static IntPtr id_addItem_ILorg_jalmerel_layers_marker_MarkerInterface_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.marker']/class[@name='ItemizedLayer']/method[@name='addItem' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='org.jalmerel.layers.marker.MarkerInterface']]"
		[Register ("addItem", "(ILorg/jalmerel/layers/marker/MarkerInterface;)V", "GetAddItem_ILorg_jalmerel_layers_marker_MarkerInterface_Handler")]
		public virtual unsafe void AddItem (int location, global::Java.Lang.Object item)
		{
			if (id_addItem_ILorg_jalmerel_layers_marker_MarkerInterface_ == IntPtr.Zero)
				id_addItem_ILorg_jalmerel_layers_marker_MarkerInterface_ = JNIEnv.GetMethodID (class_ref, "addItem", "(ILorg/jalmerel/layers/marker/MarkerInterface;)V");
			// A new local reference to the item's Java object is taken before the try so the
			// finally always deletes it. location goes to Java with no range check here.
			IntPtr native_item = JNIEnv.ToLocalJniHandle (item);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (location);
				__args [1] = new JValue (native_item);
				// Usual dispatch: virtual for ItemizedLayer, nonvirtual on ThresholdClass for
				// managed subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addItem_ILorg_jalmerel_layers_marker_MarkerInterface_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addItem", "(ILorg/jalmerel/layers/marker/MarkerInterface;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_item);
				// Keeps the item's peer reachable until the call is over, since only its raw
				// handle went into the JValue array.
				GC.KeepAlive (item);
			}
		}

		// Delegate for the one-argument addItem, which returns a boolean to Java.
		static Delegate cb_addItem_Lorg_jalmerel_layers_marker_MarkerInterface_;
		static Delegate GetAddItem_Lorg_jalmerel_layers_marker_MarkerInterface_Handler ()
		{
			if (cb_addItem_Lorg_jalmerel_layers_marker_MarkerInterface_ == null)
				cb_addItem_Lorg_jalmerel_layers_marker_MarkerInterface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddItem_Lorg_jalmerel_layers_marker_MarkerInterface_);
			return cb_addItem_Lorg_jalmerel_layers_marker_MarkerInterface_;
		}

		// Wraps the Java item as a Java.Lang.Object and returns the managed override's boolean to
		// Java.
		static bool n_AddItem_Lorg_jalmerel_layers_marker_MarkerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			global::Org.Jalmerel.Layers.Marker.ItemizedLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Marker.ItemizedLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AddItem (item);
			return __ret;
		}

		// Method ID for addItem(MarkerInterface), whose Java signature ends in Z, the JNI code for
		// a boolean result.
		static IntPtr id_addItem_Lorg_jalmerel_layers_marker_MarkerInterface_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.marker']/class[@name='ItemizedLayer']/method[@name='addItem' and count(parameter)=1 and parameter[1][@type='org.jalmerel.layers.marker.MarkerInterface']]"
		[Register ("addItem", "(Lorg/jalmerel/layers/marker/MarkerInterface;)Z", "GetAddItem_Lorg_jalmerel_layers_marker_MarkerInterface_Handler")]
		public virtual unsafe bool AddItem (global::Java.Lang.Object item)
		{
			if (id_addItem_Lorg_jalmerel_layers_marker_MarkerInterface_ == IntPtr.Zero)
				id_addItem_Lorg_jalmerel_layers_marker_MarkerInterface_ = JNIEnv.GetMethodID (class_ref, "addItem", "(Lorg/jalmerel/layers/marker/MarkerInterface;)Z");
			// Local reference to the item, freed in the finally even though the return sits inside
			// the try.
			IntPtr native_item = JNIEnv.ToLocalJniHandle (item);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_item);
				bool __rm;
				if (GetType () == ThresholdType)
					__rm = JNIEnv.CallBooleanMethod  (Handle, id_addItem_Lorg_jalmerel_layers_marker_MarkerInterface_, __args);
				else
					__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addItem", "(Lorg/jalmerel/layers/marker/MarkerInterface;)Z"), __args);
				// Returning from inside the try still runs the finally. The reference is deleted
				// and the item kept alive before the value reaches the caller.
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_item);
				GC.KeepAlive (item);
			}
		}

		// Delegate for addItems on managed subclasses; created once and held.
		static Delegate cb_addItems_Ljava_util_Collection_;
		static Delegate GetAddItems_Ljava_util_Collection_Handler ()
		{
			if (cb_addItems_Ljava_util_Collection_ == null)
				cb_addItems_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddItems_Ljava_util_Collection_);
			return cb_addItems_Ljava_util_Collection_;
		}

		// Wraps the incoming Java collection without taking its reference and casts the wrapper to
		// ICollection for the managed override. The boolean result goes straight back to Java.
		static bool n_AddItems_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_items)
		{
			global::Org.Jalmerel.Layers.Marker.ItemizedLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Marker.ItemizedLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.ICollection items = (global::System.Collections.ICollection) global::Android.Runtime.JavaCollection.FromJniHandle (native_items, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AddItems (items);
			return __ret;
		}

		// Method ID for addItems(Collection).
		static IntPtr id_addItems_Ljava_util_Collection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.marker']/class[@name='ItemizedLayer']/method[@name='addItems' and count(parameter)=1 and parameter[1][@type='java.util.Collection']]"
		[Register ("addItems", "(Ljava/util/Collection;)Z", "GetAddItems_Ljava_util_Collection_Handler")]
		public virtual unsafe bool AddItems (global::System.Collections.ICollection items)
		{
			if (id_addItems_Ljava_util_Collection_ == IntPtr.Zero)
				id_addItems_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "addItems", "(Ljava/util/Collection;)Z");
			// JavaCollection.ToLocalJniHandle gives a Java collection handle for the managed items
			// as a local reference, which the finally deletes.
			IntPtr native_items = JavaCollection.ToLocalJniHandle (items);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_items);
				bool __rm;
				if (GetType () == ThresholdType)
					__rm = JNIEnv.CallBooleanMethod  (Handle, id_addItems_Ljava_util_Collection_, __args);
				else
					__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addItems", "(Ljava/util/Collection;)Z"), __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_items);
				GC.KeepAlive (items);
			}
		}

		// Delegate for createItem, used when a managed subclass overrides CreateItem.
		static Delegate cb_createItem_I;
		static Delegate GetCreateItem_IHandler ()
		{
			if (cb_createItem_I == null)
				cb_createItem_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_CreateItem_I);
			return cb_createItem_I;
		}

		// Calls the managed CreateItem with the index Java passed. The result is returned as a new
		// local reference, which Java uses as the return value.
		static IntPtr n_CreateItem_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Org.Jalmerel.Layers.Marker.ItemizedLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Marker.ItemizedLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateItem (index));
		}

		// Method ID for createItem(int). The Java method returns a MarkerInterface, surfaced here
		// as Java.Lang.Object.
		static IntPtr id_createItem_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.marker']/class[@name='ItemizedLayer']/method[@name='createItem' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("createItem", "(I)Lorg/jalmerel/layers/marker/MarkerInterface;", "GetCreateItem_IHandler")]
		protected override unsafe global::Java.Lang.Object CreateItem (int index)
		{
			if (id_createItem_I == IntPtr.Zero)
				id_createItem_I = JNIEnv.GetMethodID (class_ref, "createItem", "(I)Lorg/jalmerel/layers/marker/MarkerInterface;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (index);
			// The returned local reference goes to GetObject with TransferLocalRef, so the
			// resulting peer owns it. index is passed on without checks.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_createItem_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createItem", "(I)Lorg/jalmerel/layers/marker/MarkerInterface;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		// Delegate for onGesture, the IGestureListener callback, used for managed subclasses that
		// override OnGesture.
		static Delegate cb_onGesture_Lorg_jalmerel_event_IGesture_Lorg_jalmerel_event_MotionEvent_;
		static Delegate GetOnGesture_Lorg_jalmerel_event_IGesture_Lorg_jalmerel_event_MotionEvent_Handler ()
		{
			if (cb_onGesture_Lorg_jalmerel_event_IGesture_Lorg_jalmerel_event_MotionEvent_ == null)
				cb_onGesture_Lorg_jalmerel_event_IGesture_Lorg_jalmerel_event_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnGesture_Lorg_jalmerel_event_IGesture_Lorg_jalmerel_event_MotionEvent_);
			return cb_onGesture_Lorg_jalmerel_event_IGesture_Lorg_jalmerel_event_MotionEvent_;
		}

		// Resolves the gesture and the MotionEvent to managed objects and returns the override's
		// boolean to Java.
		static bool n_OnGesture_Lorg_jalmerel_event_IGesture_Lorg_jalmerel_event_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_g, IntPtr native_e)
		{
			global::Org.Jalmerel.Layers.Marker.ItemizedLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Marker.ItemizedLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Event.IGesture g = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Event.IGesture> (native_g, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Event.MotionEvent e = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Event.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnGesture (g, e);
			return __ret;
		}

		// Method ID for onGesture(IGesture, MotionEvent).
		static IntPtr id_onGesture_Lorg_jalmerel_event_IGesture_Lorg_jalmerel_event_MotionEvent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.marker']/class[@name='ItemizedLayer']/method[@name='onGesture' and count(parameter)=2 and parameter[1][@type='org.jalmerel.event.IGesture'] and parameter[2][@type='org.jalmerel.event.MotionEvent']]"
		[Register ("onGesture", "(Lorg/jalmerel/event/IGesture;Lorg/jalmerel/event/MotionEvent;)Z", "GetOnGesture_Lorg_jalmerel_event_IGesture_Lorg_jalmerel_event_MotionEvent_Handler")]
		public virtual unsafe bool OnGesture (global::Org.Jalmerel.Event.IGesture g, global::Org.Jalmerel.Event.MotionEvent e)
		{
			if (id_onGesture_Lorg_jalmerel_event_IGesture_Lorg_jalmerel_event_MotionEvent_ == IntPtr.Zero)
				id_onGesture_Lorg_jalmerel_event_IGesture_Lorg_jalmerel_event_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onGesture", "(Lorg/jalmerel/event/IGesture;Lorg/jalmerel/event/MotionEvent;)Z");
			// The gesture and the event go by their existing handles, so there are no local
			// references to delete. The KeepAlive calls below cover their lifetime.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (g);
			__args [1] = new JValue (e);
		bool __rm;
			// Virtual call for ItemizedLayer; nonvirtual call on ThresholdClass for a managed
			// subclass, so a base call from an override reaches the Java body.
			if (GetType () == ThresholdType)
				__rm = JNIEnv.CallBooleanMethod (Handle, id_onGesture_Lorg_jalmerel_event_IGesture_Lorg_jalmerel_event_MotionEvent_, __args);
			else
				__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onGesture", "(Lorg/jalmerel/event/IGesture;Lorg/jalmerel/event/MotionEvent;)Z"), __args);
			// The result is held while both arguments are kept alive past the JNI call.
			var __rsval = __rm;
			GC.KeepAlive (g);
			GC.KeepAlive (e);
			return __rsval;
		}

		// Delegate for onLongPressHelper, which Java may call on a managed subclass that overrides
		// OnLongPressHelper.
		static Delegate cb_onLongPressHelper_ILorg_jalmerel_layers_marker_MarkerInterface_;
		static Delegate GetOnLongPressHelper_ILorg_jalmerel_layers_marker_MarkerInterface_Handler ()
		{
			if (cb_onLongPressHelper_ILorg_jalmerel_layers_marker_MarkerInterface_ == null)
				cb_onLongPressHelper_ILorg_jalmerel_layers_marker_MarkerInterface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_OnLongPressHelper_ILorg_jalmerel_layers_marker_MarkerInterface_);
			return cb_onLongPressHelper_ILorg_jalmerel_layers_marker_MarkerInterface_;
		}

		// Passes the index through unchanged and wraps the item as Java.Lang.Object before calling
		// the override.
		static bool n_OnLongPressHelper_ILorg_jalmerel_layers_marker_MarkerInterface_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_item)
		{
			global::Org.Jalmerel.Layers.Marker.ItemizedLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Marker.ItemizedLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnLongPressHelper (index, item);
			return __ret;
		}

		// Method ID for onLongPressHelper(int, MarkerInterface).
		static IntPtr id_onLongPressHelper_ILorg_jalmerel_layers_marker_MarkerInterface_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.marker']/class[@name='ItemizedLayer']/method[@name='onLongPressHelper' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='org.jalmerel.layers.marker.MarkerInterface']]"
		[Register ("onLongPressHelper", "(ILorg/jalmerel/layers/marker/MarkerInterface;)Z", "GetOnLongPressHelper_ILorg_jalmerel_layers_marker_MarkerInterface_Handler")]
		protected virtual unsafe bool OnLongPressHelper (int index, global::Java.Lang.Object item)
		{
			if (id_onLongPressHelper_ILorg_jalmerel_layers_marker_MarkerInterface_ == IntPtr.Zero)
				id_onLongPressHelper_ILorg_jalmerel_layers_marker_MarkerInterface_ = JNIEnv.GetMethodID (class_ref, "onLongPressHelper", "(ILorg/jalmerel/layers/marker/MarkerInterface;)Z");
			// Local reference to the item, deleted in the finally after the boolean is returned.
			IntPtr native_item = JNIEnv.ToLocalJniHandle (item);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (index);
				__args [1] = new JValue (native_item);
				bool __rm;
				// Usual dispatch between the virtual and the nonvirtual call.
				if (GetType () == ThresholdType)
					__rm = JNIEnv.CallBooleanMethod  (Handle, id_onLongPressHelper_ILorg_jalmerel_layers_marker_MarkerInterface_, __args);
				else
					__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLongPressHelper", "(ILorg/jalmerel/layers/marker/MarkerInterface;)Z"), __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_item);
				GC.KeepAlive (item);
			}
		}

		// Delegate for onSingleTapUpHelper, with the same shape as the long-press helper.
		static Delegate cb_onSingleTapUpHelper_ILorg_jalmerel_layers_marker_MarkerInterface_;
		static Delegate GetOnSingleTapUpHelper_ILorg_jalmerel_layers_marker_MarkerInterface_Handler ()
		{
			if (cb_onSingleTapUpHelper_ILorg_jalmerel_layers_marker_MarkerInterface_ == null)
				cb_onSingleTapUpHelper_ILorg_jalmerel_layers_marker_MarkerInterface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_OnSingleTapUpHelper_ILorg_jalmerel_layers_marker_MarkerInterface_);
			return cb_onSingleTapUpHelper_ILorg_jalmerel_layers_marker_MarkerInterface_;
		}

		// Unwraps this and the item, forwards the index as is and returns the override's boolean.
		static bool n_OnSingleTapUpHelper_ILorg_jalmerel_layers_marker_MarkerInterface_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_item)
		{
			global::Org.Jalmerel.Layers.Marker.ItemizedLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Marker.ItemizedLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnSingleTapUpHelper (index, item);
			return __ret;
		}

		// Method ID for onSingleTapUpHelper(int, MarkerInterface).
		static IntPtr id_onSingleTapUpHelper_ILorg_jalmerel_layers_marker_MarkerInterface_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.marker']/class[@name='ItemizedLayer']/method[@name='onSingleTapUpHelper' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='org.jalmerel.layers.marker.MarkerInterface']]"
		[Register ("onSingleTapUpHelper", "(ILorg/jalmerel/layers/marker/MarkerInterface;)Z", "GetOnSingleTapUpHelper_ILorg_jalmerel_layers_marker_MarkerInterface_Handler")]
		protected virtual unsafe bool OnSingleTapUpHelper (int index, global::Java.Lang.Object item)
		{
			if (id_onSingleTapUpHelper_ILorg_jalmerel_layers_marker_MarkerInterface_ == IntPtr.Zero)
				id_onSingleTapUpHelper_ILorg_jalmerel_layers_marker_MarkerInterface_ = JNIEnv.GetMethodID (class_ref, "onSingleTapUpHelper", "(ILorg/jalmerel/layers/marker/MarkerInterface;)Z");
			// Same argument handling as OnLongPressHelper: a local reference to the item, freed in
			// the finally.
			IntPtr native_item = JNIEnv.ToLocalJniHandle (item);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (index);
				__args [1] = new JValue (native_item);
				bool __rm;
				if (GetType () == ThresholdType)
					__rm = JNIEnv.CallBooleanMethod  (Handle, id_onSingleTapUpHelper_ILorg_jalmerel_layers_marker_MarkerInterface_, __args);
				else
					__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSingleTapUpHelper", "(ILorg/jalmerel/layers/marker/MarkerInterface;)Z"), __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_item);
				GC.KeepAlive (item);
			}
		}

		// Delegate for the no-argument removeAllItems on managed subclasses.
		static Delegate cb_removeAllItems;
		static Delegate GetRemoveAllItemsHandler ()
		{
			if (cb_removeAllItems == null)
				cb_removeAllItems = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveAllItems);
			return cb_removeAllItems;
		}

		// Calls the managed RemoveAllItems(). The Java method returns void, so nothing goes back.
		static void n_RemoveAllItems (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Layers.Marker.ItemizedLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Marker.ItemizedLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAllItems ();
		}

		// Method ID for removeAllItems(). It is kept apart from the boolean overload's ID because
		// the signatures differ.
		static IntPtr id_removeAllItems;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.marker']/class[@name='ItemizedLayer']/method[@name='removeAllItems' and count(parameter)=0]"
		[Register ("removeAllItems", "()V", "GetRemoveAllItemsHandler")]
		public virtual void RemoveAllItems ()
		{
			if (id_removeAllItems == IntPtr.Zero)
				id_removeAllItems = JNIEnv.GetMethodID (class_ref, "removeAllItems", "()V");
			// There are no arguments, so no JValue array is built and the method needs no unsafe
			// context. Dispatch otherwise matches the other wrappers.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeAllItems);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeAllItems", "()V"));
		}

		// Delegate for removeAllItems(boolean).
		static Delegate cb_removeAllItems_Z;
		static Delegate GetRemoveAllItems_ZHandler ()
		{
			if (cb_removeAllItems_Z == null)
				cb_removeAllItems_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_RemoveAllItems_Z);
			return cb_removeAllItems_Z;
		}

		// Hands the Java boolean withPopulate to the managed overload unchanged.
		static void n_RemoveAllItems_Z (IntPtr jnienv, IntPtr native__this, bool withPopulate)
		{
			global::Org.Jalmerel.Layers.Marker.ItemizedLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Marker.ItemizedLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAllItems (withPopulate);
		}

		// Method ID for removeAllItems(Z).
		static IntPtr id_removeAllItems_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.marker']/class[@name='ItemizedLayer']/method[@name='removeAllItems' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("removeAllItems", "(Z)V", "GetRemoveAllItems_ZHandler")]
		public virtual unsafe void RemoveAllItems (bool withPopulate)
		{
			if (id_removeAllItems_Z == IntPtr.Zero)
				id_removeAllItems_Z = JNIEnv.GetMethodID (class_ref, "removeAllItems", "(Z)V");
			// withPopulate is stored as a JNI boolean in the one-slot argument array.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (withPopulate);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeAllItems_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeAllItems", "(Z)V"), __args);
		}

		// Delegate for removeItem(int), which returns an object to Java.
		static Delegate cb_removeItem_I;
		static Delegate GetRemoveItem_IHandler ()
		{
			if (cb_removeItem_I == null)
				cb_removeItem_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_RemoveItem_I);
			return cb_removeItem_I;
		}

		// Calls the managed RemoveItem(int) and returns its result as a new local reference.
		static IntPtr n_RemoveItem_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			global::Org.Jalmerel.Layers.Marker.ItemizedLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Marker.ItemizedLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RemoveItem (position));
		}

		// Method ID for removeItem(int). In C#, passing an int selects this overload, and passing
		// a Java.Lang.Object selects the boolean one.
		static IntPtr id_removeItem_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.marker']/class[@name='ItemizedLayer']/method[@name='removeItem' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("removeItem", "(I)Lorg/jalmerel/layers/marker/MarkerInterface;", "GetRemoveItem_IHandler")]
		public virtual unsafe global::Java.Lang.Object RemoveItem (int position)
		{
			if (id_removeItem_I == IntPtr.Zero)
				id_removeItem_I = JNIEnv.GetMethodID (class_ref, "removeItem", "(I)Lorg/jalmerel/layers/marker/MarkerInterface;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (position);
			// The object returned by the Java method is wrapped with TransferLocalRef. position is
			// passed on unchecked.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_removeItem_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeItem", "(I)Lorg/jalmerel/layers/marker/MarkerInterface;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		// Delegate for removeItem(MarkerInterface), which returns a boolean.
		static Delegate cb_removeItem_Lorg_jalmerel_layers_marker_MarkerInterface_;
		static Delegate GetRemoveItem_Lorg_jalmerel_layers_marker_MarkerInterface_Handler ()
		{
			if (cb_removeItem_Lorg_jalmerel_layers_marker_MarkerInterface_ == null)
				cb_removeItem_Lorg_jalmerel_layers_marker_MarkerInterface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveItem_Lorg_jalmerel_layers_marker_MarkerInterface_);
			return cb_removeItem_Lorg_jalmerel_layers_marker_MarkerInterface_;
		}

		// Wraps the item handle without taking ownership and returns the managed override's
		// boolean.
		static bool n_RemoveItem_Lorg_jalmerel_layers_marker_MarkerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			global::Org.Jalmerel.Layers.Marker.ItemizedLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Marker.ItemizedLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RemoveItem (item);
			return __ret;
		}

		// Method ID for removeItem(MarkerInterface).
		static IntPtr id_removeItem_Lorg_jalmerel_layers_marker_MarkerInterface_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.marker']/class[@name='ItemizedLayer']/method[@name='removeItem' and count(parameter)=1 and parameter[1][@type='org.jalmerel.layers.marker.MarkerInterface']]"
		[Register ("removeItem", "(Lorg/jalmerel/layers/marker/MarkerInterface;)Z", "GetRemoveItem_Lorg_jalmerel_layers_marker_MarkerInterface_Handler")]
		public virtual unsafe bool RemoveItem (global::Java.Lang.Object item)
		{
			if (id_removeItem_Lorg_jalmerel_layers_marker_MarkerInterface_ == IntPtr.Zero)
				id_removeItem_Lorg_jalmerel_layers_marker_MarkerInterface_ = JNIEnv.GetMethodID (class_ref, "removeItem", "(Lorg/jalmerel/layers/marker/MarkerInterface;)Z");
			// Local reference to the item, freed in the finally after the call returns.
			IntPtr native_item = JNIEnv.ToLocalJniHandle (item);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_item);
				bool __rm;
				if (GetType () == ThresholdType)
					__rm = JNIEnv.CallBooleanMethod  (Handle, id_removeItem_Lorg_jalmerel_layers_marker_MarkerInterface_, __args);
				else
					__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeItem", "(Lorg/jalmerel/layers/marker/MarkerInterface;)Z"), __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_item);
				GC.KeepAlive (item);
			}
		}

		// Delegate for removeItems(Collection).
		static Delegate cb_removeItems_Ljava_util_Collection_;
		static Delegate GetRemoveItems_Ljava_util_Collection_Handler ()
		{
			if (cb_removeItems_Ljava_util_Collection_ == null)
				cb_removeItems_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveItems_Ljava_util_Collection_);
			return cb_removeItems_Ljava_util_Collection_;
		}

		// Wraps the Java collection without taking its reference, casts it to ICollection and
		// forwards it to the override.
		static bool n_RemoveItems_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_items)
		{
			global::Org.Jalmerel.Layers.Marker.ItemizedLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Marker.ItemizedLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.ICollection items = (global::System.Collections.ICollection) global::Android.Runtime.JavaCollection.FromJniHandle (native_items, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RemoveItems (items);
			return __ret;
		}

		// Method ID for removeItems(Collection).
		static IntPtr id_removeItems_Ljava_util_Collection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.marker']/class[@name='ItemizedLayer']/method[@name='removeItems' and count(parameter)=1 and parameter[1][@type='java.util.Collection']]"
		[Register ("removeItems", "(Ljava/util/Collection;)Z", "GetRemoveItems_Ljava_util_Collection_Handler")]
		public virtual unsafe bool RemoveItems (global::System.Collections.ICollection items)
		{
			if (id_removeItems_Ljava_util_Collection_ == IntPtr.Zero)
				id_removeItems_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "removeItems", "(Ljava/util/Collection;)Z");
			// Converts the managed collection to a Java collection local reference, freed in the
			// finally. The boolean comes from the Java method.
			IntPtr native_items = JavaCollection.ToLocalJniHandle (items);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_items);
				bool __rm;
				if (GetType () == ThresholdType)
					__rm = JNIEnv.CallBooleanMethod  (Handle, id_removeItems_Ljava_util_Collection_, __args);
				else
					__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeItems", "(Ljava/util/Collection;)Z"), __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_items);
				GC.KeepAlive (items);
			}
		}

		// Delegate for setOnItemGestureListener on managed subclasses.
		static Delegate cb_setOnItemGestureListener_Lorg_jalmerel_layers_marker_ItemizedLayer_OnItemGestureListener_;
		static Delegate GetSetOnItemGestureListener_Lorg_jalmerel_layers_marker_ItemizedLayer_OnItemGestureListener_Handler ()
		{
			if (cb_setOnItemGestureListener_Lorg_jalmerel_layers_marker_ItemizedLayer_OnItemGestureListener_ == null)
				cb_setOnItemGestureListener_Lorg_jalmerel_layers_marker_ItemizedLayer_OnItemGestureListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnItemGestureListener_Lorg_jalmerel_layers_marker_ItemizedLayer_OnItemGestureListener_);
			return cb_setOnItemGestureListener_Lorg_jalmerel_layers_marker_ItemizedLayer_OnItemGestureListener_;
		}

		// A listener implemented only in Java arrives here as an IOnItemGestureListenerInvoker,
		// the type registered on IOnItemGestureListener.
		static void n_SetOnItemGestureListener_Lorg_jalmerel_layers_marker_ItemizedLayer_OnItemGestureListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Org.Jalmerel.Layers.Marker.ItemizedLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Marker.ItemizedLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Layers.Marker.ItemizedLayer.IOnItemGestureListener listener = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Marker.ItemizedLayer.IOnItemGestureListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnItemGestureListener (listener);
		}

		// Method ID for setOnItemGestureListener.
		static IntPtr id_setOnItemGestureListener_Lorg_jalmerel_layers_marker_ItemizedLayer_OnItemGestureListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.marker']/class[@name='ItemizedLayer']/method[@name='setOnItemGestureListener' and count(parameter)=1 and parameter[1][@type='org.jalmerel.layers.marker.ItemizedLayer.OnItemGestureListener']]"
		[Register ("setOnItemGestureListener", "(Lorg/jalmerel/layers/marker/ItemizedLayer$OnItemGestureListener;)V", "GetSetOnItemGestureListener_Lorg_jalmerel_layers_marker_ItemizedLayer_OnItemGestureListener_Handler")]
		public virtual unsafe void SetOnItemGestureListener (global::Org.Jalmerel.Layers.Marker.ItemizedLayer.IOnItemGestureListener listener)
		{
			if (id_setOnItemGestureListener_Lorg_jalmerel_layers_marker_ItemizedLayer_OnItemGestureListener_ == IntPtr.Zero)
				id_setOnItemGestureListener_Lorg_jalmerel_layers_marker_ItemizedLayer_OnItemGestureListener_ = JNIEnv.GetMethodID (class_ref, "setOnItemGestureListener", "(Lorg/jalmerel/layers/marker/ItemizedLayer$OnItemGestureListener;)V");
			// The listener goes by its existing handle rather than a new local reference. Only
			// KeepAlive is needed afterwards, not a DeleteLocalRef.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setOnItemGestureListener_Lorg_jalmerel_layers_marker_ItemizedLayer_OnItemGestureListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnItemGestureListener", "(Lorg/jalmerel/layers/marker/ItemizedLayer$OnItemGestureListener;)V"), __args);
			GC.KeepAlive (listener);
		}

		// Delegate for size() on managed subclasses that override Size.
		static Delegate cb_size;
#pragma warning disable 0169
		static Delegate GetSizeHandler ()
		{
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Size);
			return cb_size;
		}

		// Returns the managed Size() result to Java as an int.
		static int n_Size (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Layers.Marker.ItemizedLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Marker.ItemizedLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Size ();
		}

		// Method ID for size(). Size overrides the MarkerLayer member, so calls made through a
		// MarkerLayer reference also end up here.
		static IntPtr id_size;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.marker']/class[@name='ItemizedLayer']/method[@name='size' and count(parameter)=0]"
		[Register ("size", "()I", "GetSizeHandler")]
		public override int Size ()
		{
			if (id_size == IntPtr.Zero)
				id_size = JNIEnv.GetMethodID (class_ref, "size", "()I");
			// Virtual int call for ItemizedLayer; nonvirtual call on ThresholdClass for a managed
			// subclass.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_size);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "size", "()I"));
		}
#pragma warning restore 0169

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.jalmerel.layers.marker']/interface[@name='ItemizedLayer.ActiveItem']"
		[Register ("org/jalmerel/layers/marker/ItemizedLayer$ActiveItem", DoNotGenerateAcw=true)]
		internal class IActiveItemInvoker : global::Java.Lang.Object, IActiveItem {

			/// <summary>
			/// Class of the Java ActiveItem interface, found once when IActiveItemInvoker is first
			/// used; Validate tests every wrapped handle against it. The invoker lets .NET code
			/// call run on a Java object that implements the interface.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("org/jalmerel/layers/marker/ItemizedLayer$ActiveItem");

			/// <summary>
			/// Returns the object's own class, held in class_ref, rather than the interface.
			/// Lookups therefore resolve against the class that actually implements run.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IActiveItemInvoker); }
			}

			/// <summary>
			/// Global reference to the wrapped object's class, made in the constructor and freed in
			/// Dispose. A global reference outlives the JNI frame that created it, which a local
			/// one would not.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed peer for handle, reusing an existing one or creating one
			/// according to transfer.
			/// </summary>
			public static global::Org.Jalmerel.Layers.Marker.ItemizedLayer.IActiveItem GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Marker.ItemizedLayer.IActiveItem> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Throws InvalidCastException, naming the object's real Java class, when the
				// object does not implement ActiveItem. The check runs before the base constructor
				// takes the handle.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.jalmerel.layers.marker.ItemizedLayer.ActiveItem"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Frees the class global reference once and zeroes the field, so a repeated
				// Dispose skips the delete. base.Dispose then releases the object handle.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IActiveItemInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass gives the class as a local reference. It is promoted to a global
				// reference for class_ref, and the local one is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate that Java uses to call run on a managed IActiveItem implementation; the
			/// Register attribute on IActiveItem.Run points here.
			/// </summary>
			static Delegate cb_run_I;
			static Delegate GetRun_IHandler ()
			{
				if (cb_run_I == null)
					cb_run_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Int32, bool>) n_Run_I);
				return cb_run_I;
			}

			/// <summary>
			/// Resolves the Java this to its managed implementation and returns that object's Run
			/// result to Java.
			/// </summary>
			static bool n_Run_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Org.Jalmerel.Layers.Marker.ItemizedLayer.IActiveItem __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Marker.ItemizedLayer.IActiveItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Run (p0);
			}

			/// <summary>
			/// Per instance, not static, because the ID is looked up against this object's own
			/// class_ref. Different implementing classes can yield different IDs.
			/// </summary>
			IntPtr id_run_I;
			public unsafe bool Run (int p0)
			{
				if (id_run_I == IntPtr.Zero)
					id_run_I = JNIEnv.GetMethodID (class_ref, "run", "(I)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Always a virtual call on the wrapped object, so run resolves to that object's
				// own Java implementation.
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_run_I, __args);
				return __ret;
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.jalmerel.layers.marker']/interface[@name='ItemizedLayer.OnItemGestureListener']"
		[Register ("org/jalmerel/layers/marker/ItemizedLayer$OnItemGestureListener", DoNotGenerateAcw=true)]
		internal class IOnItemGestureListenerInvoker : global::Java.Lang.Object, IOnItemGestureListener {

			/// <summary>
			/// Class of the Java OnItemGestureListener interface, found once; Validate checks
			/// wrapped handles against it. The invoker lets .NET code call a listener written in
			/// Java.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("org/jalmerel/layers/marker/ItemizedLayer$OnItemGestureListener");

			/// <summary>
			/// The wrapped object's own class, used for method ID lookups.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnItemGestureListenerInvoker); }
			}

			/// <summary>
			/// Global reference to the listener object's class, created in the constructor and
			/// released in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static global::Org.Jalmerel.Layers.Marker.ItemizedLayer.IOnItemGestureListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Marker.ItemizedLayer.IOnItemGestureListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Rejects handles whose objects do not implement OnItemGestureListener, throwing
				// an InvalidCastException that names the actual Java class.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.jalmerel.layers.marker.ItemizedLayer.OnItemGestureListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Same teardown as IActiveItemInvoker: free and zero class_ref, then let the base
				// release the object.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnItemGestureListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Takes a global reference to the object's class and frees the temporary local
				// one.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate that Java calls for onItemLongPress on a managed listener implementation.
			/// </summary>
			static Delegate cb_onItemLongPress_ILjava_lang_Object_;
			static Delegate GetOnItemLongPress_ILjava_lang_Object_Handler ()
			{
				if (cb_onItemLongPress_ILjava_lang_Object_ == null)
					cb_onItemLongPress_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Int32, IntPtr, bool>) n_OnItemLongPress_ILjava_lang_Object_);
				return cb_onItemLongPress_ILjava_lang_Object_;
			}

			/// <summary>
			/// Wraps the Java this as the managed listener and the second argument as
			/// Java.Lang.Object, then returns the listener's boolean.
			/// </summary>
			static bool n_OnItemLongPress_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Org.Jalmerel.Layers.Marker.ItemizedLayer.IOnItemGestureListener __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Marker.ItemizedLayer.IOnItemGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnItemLongPress (p0, p1);
				return __ret;
			}

			/// <summary>
			/// Per-instance method ID, looked up against this listener's own class.
			/// </summary>
			IntPtr id_onItemLongPress_ILjava_lang_Object_;
			public unsafe bool OnItemLongPress (int p0, global::Java.Lang.Object p1)
			{
				// The Java interface is generic, so onItemLongPress takes java.lang.Object in its
				// JNI signature. That is why the second argument is typed Java.Lang.Object.
				if (id_onItemLongPress_ILjava_lang_Object_ == IntPtr.Zero)
					id_onItemLongPress_ILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onItemLongPress", "(ILjava/lang/Object;)Z");
				// A new local reference to the second argument is made for the call and deleted
				// right after it, so repeated callbacks do not grow the local reference table.
				IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_onItemLongPress_ILjava_lang_Object_, __args);
				JNIEnv.DeleteLocalRef (native_p1);
				return __ret;
			}

			/// <summary>
			/// Delegate for onItemSingleTapUp on a managed listener implementation.
			/// </summary>
			static Delegate cb_onItemSingleTapUp_ILjava_lang_Object_;
			static Delegate GetOnItemSingleTapUp_ILjava_lang_Object_Handler ()
			{
				if (cb_onItemSingleTapUp_ILjava_lang_Object_ == null)
					cb_onItemSingleTapUp_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Int32, IntPtr, bool>) n_OnItemSingleTapUp_ILjava_lang_Object_);
				return cb_onItemSingleTapUp_ILjava_lang_Object_;
			}

			/// <summary>
			/// Same unwrapping as the long-press callback, forwarding to OnItemSingleTapUp.
			/// </summary>
			static bool n_OnItemSingleTapUp_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Org.Jalmerel.Layers.Marker.ItemizedLayer.IOnItemGestureListener __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Marker.ItemizedLayer.IOnItemGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnItemSingleTapUp (p0, p1);
				return __ret;
			}

			/// <summary>
			/// Per-instance method ID for onItemSingleTapUp.
			/// </summary>
			IntPtr id_onItemSingleTapUp_ILjava_lang_Object_;
			public unsafe bool OnItemSingleTapUp (int p0, global::Java.Lang.Object p1)
			{
				if (id_onItemSingleTapUp_ILjava_lang_Object_ == IntPtr.Zero)
					id_onItemSingleTapUp_ILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onItemSingleTapUp", "(ILjava/lang/Object;)Z");
				// Local reference for the second argument, deleted once the virtual boolean call
				// returns.
				IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_onItemSingleTapUp_ILjava_lang_Object_, __args);
				JNIEnv.DeleteLocalRef (native_p1);
				return __ret;
			}

		}
	}
}
