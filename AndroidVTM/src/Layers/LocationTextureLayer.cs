/*
 * Lets managed code create a Java org.jalmerel.layers.LocationTextureLayer from a map and a
 * texture region, read or replace its locationRenderer field, and push a position into it. Each
 * member looks up its JNI field or method ID on first use, caches it in a static, then works
 * through the object's Java handle. Java calls to setPosition come back through
 * n_SetPosition_DDFF, so an override in a managed subclass is reached.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Org.Jalmerel.Layers {
	[global::Android.Runtime.Register ("org/jalmerel/layers/LocationTextureLayer", DoNotGenerateAcw=true)]
	public class LocationTextureLayer : global::Org.Jalmerel.Layers.Layer {

		/// <summary>
		/// JNI field ID for locationRenderer, shared by the getter and setter and zero until either
		/// one first looks it up.
		/// </summary>
		static IntPtr locationRenderer_jfieldId;

		[global::Android.Runtime.Register ("locationRenderer")]
		public global::Org.Jalmerel.Renderer.LocationTextureRenderer LocationRenderer {
			get {
				if (locationRenderer_jfieldId == IntPtr.Zero)
					locationRenderer_jfieldId = JNIEnv.GetFieldID (class_ref, "locationRenderer", "Lorg/jalmerel/renderer/LocationTextureRenderer;");
				// GetObjectField returns a new local reference; TransferLocalRef makes GetObject
				// take it over and release it, so reads leave no reference behind.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, locationRenderer_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.LocationTextureRenderer> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (locationRenderer_jfieldId == IntPtr.Zero)
					locationRenderer_jfieldId = JNIEnv.GetFieldID (class_ref, "locationRenderer", "Lorg/jalmerel/renderer/LocationTextureRenderer;");
				// The local reference made here belongs to this setter alone; the finally block
				// deletes it even when SetField throws, so repeated sets cannot fill the JNI local
				// reference table.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, locationRenderer_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass resolves the Java class once into java_class_handle and returns that handle on
		/// later reads; new hides the base layer's class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/jalmerel/layers/LocationTextureLayer", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LocationTextureLayer); }
		}

		protected LocationTextureLayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_renderer_atlas_TextureRegion_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='LocationTextureLayer']/constructor[@name='LocationTextureLayer' and count(parameter)=2 and parameter[1][@type='org.jalmerel.map.Map'] and parameter[2][@type='org.jalmerel.renderer.atlas.TextureRegion']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/renderer/atlas/TextureRegion;)V", "")]
		public unsafe LocationTextureLayer (global::Org.Jalmerel.Map.Map map, global::Org.Jalmerel.Renderer.Atlas.TextureRegion textureRegion) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means the Java object exists and this wrapper is only being
			// attached, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The JValues carry only raw handles, which is why the finally block keeps map and
				// textureRegion reachable until the JNI calls finish.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (map);
				__args [1] = new JValue (textureRegion);
				// A managed subclass is built from its own Java type, found through GetType, with
				// the constructor picked by its signature string.
				if (GetType () != typeof (LocationTextureLayer)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/map/Map;Lorg/jalmerel/renderer/atlas/TextureRegion;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/map/Map;Lorg/jalmerel/renderer/atlas/TextureRegion;)V", __args);
					return;
				}

				if (id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_renderer_atlas_TextureRegion_ == IntPtr.Zero)
					id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_renderer_atlas_TextureRegion_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/map/Map;Lorg/jalmerel/renderer/atlas/TextureRegion;)V");
				// StartCreateInstance yields the handle, which SetHandle attaches to this wrapper
				// before FinishCreateInstance completes the constructor call.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_renderer_atlas_TextureRegion_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_Lorg_jalmerel_renderer_atlas_TextureRegion_, __args);
			} finally {
				GC.KeepAlive (map);
				GC.KeepAlive (textureRegion);
			}
		}

		static Delegate cb_setPosition_DDFF;
#pragma warning disable 0169
		static Delegate GetSetPosition_DDFFHandler ()
		{
			if (cb_setPosition_DDFF == null)
				cb_setPosition_DDFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double, double, float, float>) n_SetPosition_DDFF);
			return cb_setPosition_DDFF;
		}

		static void n_SetPosition_DDFF (IntPtr jnienv, IntPtr native__this, double latitude, double longitude, float bearing, float accuracy)
		{
			// DoNotTransfer, because the reference to this object belongs to the calling Java
			// frame and must not be released here.
			global::Org.Jalmerel.Layers.LocationTextureLayer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.LocationTextureLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPosition (latitude, longitude, bearing, accuracy);
		}
#pragma warning restore 0169

		static IntPtr id_setPosition_DDFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='LocationTextureLayer']/method[@name='setPosition' and count(parameter)=4 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[global::Android.Runtime.Register ("setPosition", "(DDFF)V", "GetSetPosition_DDFFHandler")]
		public virtual unsafe void SetPosition (double latitude, double longitude, float bearing, float accuracy)
		{
			if (id_setPosition_DDFF == IntPtr.Zero)
				id_setPosition_DDFF = JNIEnv.GetMethodID (class_ref, "setPosition", "(DDFF)V");

			// Order must follow (DDFF)V: latitude and longitude as doubles, then bearing and
			// accuracy as floats, e.g. (52.5, 13.4, 90f, 5f).
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (latitude);
			__args [1] = new JValue (longitude);
			__args [2] = new JValue (bearing);
			__args [3] = new JValue (accuracy);
			// An exact LocationTextureLayer is called virtually; a subclass gets a non-virtual
			// call to this class's Java method, so a base call from its override cannot loop back
			// through Java dispatch. That branch looks up its method ID on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setPosition_DDFF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPosition", "(DDFF)V"), __args);
		}
	}
}
