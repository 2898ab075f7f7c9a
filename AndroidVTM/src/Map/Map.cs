// Binding of the Java type org.jalmerel.map.Map (no first-commit file had it): the members its callers use.
using System;
using Android.Runtime;

namespace Org.Jalmerel.Map {

	[global::Android.Runtime.Register ("org/jalmerel/map/Map", DoNotGenerateAcw=true)]
	public abstract partial class Map : global::Java.Lang.Object {

		/// <summary>
		/// Only the field ID is cached. POSITION_EVENT is read from Java again on every access.
		/// </summary>
		static IntPtr POSITION_EVENT_jfieldId;

		[Register ("POSITION_EVENT")]
		public static global::Org.Jalmerel.Event.Event PositionEvent {
			get {
				if (POSITION_EVENT_jfieldId == IntPtr.Zero)
					POSITION_EVENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "POSITION_EVENT", "Lorg/jalmerel/event/Event;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Event.Event> (JNIEnv.GetStaticObjectField (class_ref, POSITION_EVENT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Width and the three size properties below are abstract, so any concrete managed subclass
		/// must implement them.
		/// </summary>
		public abstract unsafe int Width {
			[Register ("getWidth", "()I", "")] get;
		}

		public abstract unsafe int Height {
			[Register ("getHeight", "()I", "")] get;
		}

		public abstract unsafe int ScreenWidth {
			[Register ("getScreenWidth", "()I", "")] get;
		}

		public abstract unsafe int ScreenHeight {
			[Register ("getScreenHeight", "()I", "")] get;
		}

		static IntPtr id_getMapPosition;
		public unsafe global::Org.Jalmerel.Core.MapPosition MapPosition {
			[Register ("getMapPosition", "()Lorg/jalmerel/core/MapPosition;", "")]
			get {
				if (id_getMapPosition == IntPtr.Zero)
					id_getMapPosition = JNIEnv.GetMethodID (class_ref, "getMapPosition", "()Lorg/jalmerel/core/MapPosition;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.MapPosition> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMapPosition), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The frame, posting and render members are abstract as well. Parameters keep the names p0
		/// and p1 as bound.
		/// </summary>
		[Register ("beginFrame", "()V", "")]
		public abstract void BeginFrame ();

		[Register ("doneFrame", "(Z)V", "")]
		public abstract void DoneFrame (bool p0);

		[Register ("post", "(Ljava/lang/Runnable;)Z", "")]
		public abstract bool Post (global::Java.Lang.IRunnable p0);

		[Register ("postDelayed", "(Ljava/lang/Runnable;J)Z", "")]
		public abstract bool PostDelayed (global::Java.Lang.IRunnable p0, long p1);

		[Register ("render", "()V", "")]
		public abstract void Render ();

		[Register ("updateMap", "(Z)V", "")]
		public abstract void UpdateMap (bool p0);

		/// <summary>
		/// Calls layers() on every access; the returned Layers wrapper is not cached here.
		/// </summary>
		static IntPtr id_layers;
		[Register ("layers", "()Lorg/jalmerel/map/Layers;", "")]
		public unsafe global::Org.Jalmerel.Map.Layers Layers ()
		{
			if (id_layers == IntPtr.Zero)
				id_layers = JNIEnv.GetMethodID (class_ref, "layers", "()Lorg/jalmerel/map/Layers;");
			return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.Layers> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_layers), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Same pattern as Layers(): viewport() is called again on each access.
		/// </summary>
		static IntPtr id_viewport;
		[Register ("viewport", "()Lorg/jalmerel/map/ViewController;", "")]
		public unsafe global::Org.Jalmerel.Map.ViewController Viewport ()
		{
			if (id_viewport == IntPtr.Zero)
				id_viewport = JNIEnv.GetMethodID (class_ref, "viewport", "()Lorg/jalmerel/map/ViewController;");
			return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Map.ViewController> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_viewport), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_setMapPosition_DDD;
		/// <summary>
		/// The three doubles go in the order latitude, longitude, scale. Only value types are
		/// passed, so no keep-alive is needed.
		/// </summary>
		[Register ("setMapPosition", "(DDD)V", "")]
		public unsafe void SetMapPosition (double latitude, double longitude, double scale)
		{
			if (id_setMapPosition_DDD == IntPtr.Zero)
				id_setMapPosition_DDD = JNIEnv.GetMethodID (class_ref, "setMapPosition", "(DDD)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (latitude);
			__args [1] = new JValue (longitude);
			__args [2] = new JValue (scale);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setMapPosition_DDD, __args);
		}

		static IntPtr id_clearMap;
		[Register ("clearMap", "()V", "")]
		public unsafe void ClearMap ()
		{
			if (id_clearMap == IntPtr.Zero)
				id_clearMap = JNIEnv.GetMethodID (class_ref, "clearMap", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_clearMap);
		}

		static IntPtr id_destroy;
		/// <summary>
		/// Calls Java destroy only. The managed wrapper and its handle are left as they are.
		/// </summary>
		[Register ("destroy", "()V", "")]
		public unsafe void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_destroy);
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/jalmerel/map/Map", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Map); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java Map instance; Map is abstract, so it is the only way
		/// in.
		/// </summary>
		protected Map (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("org/jalmerel/map/Map$UpdateListener", DoNotGenerateAcw=true)]
		public partial interface IUpdateListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

			/// <summary>
			/// The Java signature fixes the argument order: the event first, then the map position.
			/// </summary>
			[Register ("onMapEvent", "(Lorg/jalmerel/event/Event;Lorg/jalmerel/core/MapPosition;)V", "")]
			void OnMapEvent (global::Org.Jalmerel.Event.Event e, global::Org.Jalmerel.Core.MapPosition mapPosition);
		}

		[global::Android.Runtime.Register ("org/jalmerel/map/Map$InputListener", DoNotGenerateAcw=true)]
		public partial interface IInputListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		}
	}
}
