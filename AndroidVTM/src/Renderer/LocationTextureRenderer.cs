/*
 * Wraps a Java renderer object so that C# code can create it and call its methods through JNI, and
 * so that Java calls on the object can reach C# overrides. Each Java method is served by a cached
 * method ID, a public virtual C# method that packs its arguments into a stack array and invokes
 * Java, and a static n_ callback with a lazily built delegate that Java uses to enter C#. The
 * class reference, method IDs and delegates all sit in static fields, are filled on first use and
 * are shared by every instance. Each call picks a virtual JNI call when the object's runtime type
 * is exactly this class, and a nonvirtual call otherwise.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Org.Jalmerel.Renderer {
	/// <summary>Java type org.jalmerel.renderer.LocationTextureRenderer</summary>
	[global::Android.Runtime.Register ("org/jalmerel/renderer/LocationTextureRenderer", DoNotGenerateAcw=true)]
	public class LocationTextureRenderer : global::Org.Jalmerel.Renderer.BucketRenderer {

		/// <summary>
		/// Holds the Java class reference once it has been looked up; `new` hides the base class's
		/// field so this class caches its own Java class and not the parent's.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				// The field is passed by ref so the lookup result is stored in it and reused by
				// later reads of class_ref.
				return JNIEnv.FindClass ("org/jalmerel/renderer/LocationTextureRenderer", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the Java class whose own implementation is called nonvirtually when a C# subclass
		/// calls one of these methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every method: equality means the object is exactly this
		/// class, so a plain virtual call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (LocationTextureRenderer); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the JNI reference or leaves it with the caller.
		/// </summary>
		protected LocationTextureRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java constructor that takes a Map, looked up only on the first
		/// construction of this exact class.
		/// </summary>
		static IntPtr id_ctor_Lorg_jalmerel_map_Map_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='LocationTextureRenderer']/constructor[@name='LocationTextureRenderer' and count(parameter)=1 and parameter[1][@type='org.jalmerel.map.Map']]"
		[Register (".ctor", "(Lorg/jalmerel/map/Map;)V", "")]
		public unsafe LocationTextureRenderer (global::Org.Jalmerel.Map.Map map) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
			// A non-zero Handle means a Java object is already bound to this wrapper, so creating
			// a second Java instance here would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// One JValue slot for the map argument; it lives on the stack only for the duration of
			// this constructor.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (map);
			// For a C# subclass the Java peer class differs from this one, so the instance is
			// created from the runtime type and the JNI signature rather than from this class's
			// cached constructor ID.
			if (GetType () != typeof (LocationTextureRenderer)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/map/Map;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the handle allocated above; it must follow
				// SetHandle, which needs the reference stored first.
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/map/Map;)V", __args);
				return;
			}

			// Example: the first construction finds the ID at zero and looks it up, and every
			// later construction skips the lookup.
			if (id_ctor_Lorg_jalmerel_map_Map_ == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_map_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/map/Map;)V");
			// TransferLocalRef hands the new local reference to this wrapper, which then owns it.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_map_Map_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_, __args);
			// The JValue held only map's raw handle, so map is kept reachable until the Java
			// constructor has returned.
			GC.KeepAlive (map);
		}

		/// <summary>
		/// Delegate that Java invokes for animate on a C# subclass; created once and then reused.
		/// </summary>
		static Delegate cb_animate_Z;
		static IntPtr id_animate_Z;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name through the handler string in the Register attribute on Animate, not
		/// called from C# code, so the first request builds the wrapper delegate and caches it in
		/// cb_animate_Z.
		/// </summary>
		static Delegate GetAnimate_ZHandler ()
		{
			if (cb_animate_Z == null)
				cb_animate_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Animate_Z);
			return cb_animate_Z;
		}

		/// <summary>
		/// Entry point from Java: finds the C# object for native__this without taking over the
		/// reference, then calls the virtual Animate, so a C# override runs if one exists.
		/// </summary>
		static void n_Animate_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			Org.Jalmerel.Renderer.LocationTextureRenderer __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Renderer.LocationTextureRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Animate (enable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='LocationTextureRenderer']/method[@name='animate' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("animate", "(Z)V", "GetAnimate_ZHandler")]
		public virtual unsafe void Animate (bool enable)
		{
			// Method ID for animate(boolean), looked up on the first call and shared by every
			// instance afterwards.
			if (id_animate_Z == IntPtr.Zero)
				id_animate_Z = JNIEnv.GetMethodID (class_ref, "animate", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (enable);
			// A subclass gets a nonvirtual call to this class's Java method; a virtual call there
			// could dispatch back into the subclass's Java override and from there into its C#
			// override again.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_animate_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "animate", "(Z)V"), __args);
		}

		/// <summary>
		/// Same caching scheme as for animate: this delegate and ID serve setAccuracyColor(int)
		/// only.
		/// </summary>
		static Delegate cb_setAccuracyColor_I;
		static IntPtr id_setAccuracyColor_I;
#pragma warning disable 0169
		static Delegate GetSetAccuracyColor_IHandler ()
		{
			if (cb_setAccuracyColor_I == null)
				cb_setAccuracyColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAccuracyColor_I);
			return cb_setAccuracyColor_I;
		}

		/// <summary>
		/// The int colour is passed through unchanged to the C# method.
		/// </summary>
		static void n_SetAccuracyColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			Org.Jalmerel.Renderer.LocationTextureRenderer __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Renderer.LocationTextureRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAccuracyColor (color);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='LocationTextureRenderer']/method[@name='setAccuracyColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setAccuracyColor", "(I)V", "GetSetAccuracyColor_IHandler")]
		public virtual unsafe void SetAccuracyColor (int color)
		{
			// The ID is cached separately from setIndicatorColor, which has the same signature but
			// is a different Java method.
			if (id_setAccuracyColor_I == IntPtr.Zero)
				id_setAccuracyColor_I = JNIEnv.GetMethodID (class_ref, "setAccuracyColor", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (color);
			// Same dispatch rule as Animate: exact type gets a virtual call, a subclass gets this
			// class's implementation.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setAccuracyColor_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAccuracyColor", "(I)V"), __args);
		}

		/// <summary>
		/// Serves setAnimate(boolean), a separate Java method from animate(boolean) even though the
		/// signatures match.
		/// </summary>
		static Delegate cb_setAnimate_Z;
		static IntPtr id_setAnimate_Z;
#pragma warning disable 0169
		static Delegate GetSetAnimate_ZHandler ()
		{
			if (cb_setAnimate_Z == null)
				cb_setAnimate_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAnimate_Z);
			return cb_setAnimate_Z;
		}

		/// <summary>
		/// The Java boolean arrives already converted to a C# bool, matching the Action&lt;IntPtr,
		/// IntPtr, bool&gt; delegate type.
		/// </summary>
		static void n_SetAnimate_Z (IntPtr jnienv, IntPtr native__this, bool animate)
		{
			Org.Jalmerel.Renderer.LocationTextureRenderer __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Renderer.LocationTextureRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAnimate (animate);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='LocationTextureRenderer']/method[@name='setAnimate' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setAnimate", "(Z)V", "GetSetAnimate_ZHandler")]
		public virtual unsafe void SetAnimate (bool animate)
		{
			// Lookup by name and signature; a wrong signature string fails here rather than at
			// call time.
			if (id_setAnimate_Z == IntPtr.Zero)
				id_setAnimate_Z = JNIEnv.GetMethodID (class_ref, "setAnimate", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (animate);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setAnimate_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAnimate", "(Z)V"), __args);
		}

		/// <summary>
		/// Serves setBillboard(boolean); the two-argument setTextureRegion also takes a billboard
		/// flag but goes through its own ID.
		/// </summary>
		static Delegate cb_setBillboard_Z;
		static IntPtr id_setBillboard_Z;
#pragma warning disable 0169
		static Delegate GetSetBillboard_ZHandler ()
		{
			if (cb_setBillboard_Z == null)
				cb_setBillboard_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetBillboard_Z);
			return cb_setBillboard_Z;
		}

		static void n_SetBillboard_Z (IntPtr jnienv, IntPtr native__this, bool billboard)
		{
			Org.Jalmerel.Renderer.LocationTextureRenderer __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Renderer.LocationTextureRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBillboard (billboard);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='LocationTextureRenderer']/method[@name='setBillboard' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setBillboard", "(Z)V", "GetSetBillboard_ZHandler")]
		public virtual unsafe void SetBillboard (bool billboard)
		{
			if (id_setBillboard_Z == IntPtr.Zero)
				id_setBillboard_Z = JNIEnv.GetMethodID (class_ref, "setBillboard", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (billboard);
			// The subclass branch looks the method ID up against ThresholdClass on every call
			// rather than caching it.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setBillboard_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBillboard", "(Z)V"), __args);
		}

		/// <summary>
		/// Serves setIndicatorColor(int), kept apart from setAccuracyColor.
		/// </summary>
		static Delegate cb_setIndicatorColor_I;
		static IntPtr id_setIndicatorColor_I;
#pragma warning disable 0169
		static Delegate GetSetIndicatorColor_IHandler ()
		{
			if (cb_setIndicatorColor_I == null)
				cb_setIndicatorColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetIndicatorColor_I);
			return cb_setIndicatorColor_I;
		}

		static void n_SetIndicatorColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			Org.Jalmerel.Renderer.LocationTextureRenderer __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Renderer.LocationTextureRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetIndicatorColor (color);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='LocationTextureRenderer']/method[@name='setIndicatorColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setIndicatorColor", "(I)V", "GetSetIndicatorColor_IHandler")]
		public virtual unsafe void SetIndicatorColor (int color)
		{
			if (id_setIndicatorColor_I == IntPtr.Zero)
				id_setIndicatorColor_I = JNIEnv.GetMethodID (class_ref, "setIndicatorColor", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (color);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setIndicatorColor_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIndicatorColor", "(I)V"), __args);
		}

		/// <summary>
		/// DDFD in these names mirrors the JNI signature: double, double, float, double.
		/// </summary>
		static Delegate cb_setLocation_DDFD;
		static IntPtr id_setLocation_DDFD;
#pragma warning disable 0169
		static Delegate GetSetLocation_DDFDHandler ()
		{
			if (cb_setLocation_DDFD == null)
				cb_setLocation_DDFD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double, double, float, double>) n_SetLocation_DDFD);
			return cb_setLocation_DDFD;
		}

		static void n_SetLocation_DDFD (IntPtr jnienv, IntPtr native__this, double x, double y, float bearing, double radius)
		{
			Org.Jalmerel.Renderer.LocationTextureRenderer __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Renderer.LocationTextureRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLocation (x, y, bearing, radius);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='LocationTextureRenderer']/method[@name='setLocation' and count(parameter)=4 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='float'] and parameter[4][@type='double']]"
		[Register ("setLocation", "(DDFD)V", "GetSetLocation_DDFDHandler")]
		public virtual unsafe void SetLocation (double x, double y, float bearing, double radius)
		{
			// The ID is bound to the exact signature "(DDFD)V", so changing a parameter type here
			// without changing the string would break the lookup.
			if (id_setLocation_DDFD == IntPtr.Zero)
				id_setLocation_DDFD = JNIEnv.GetMethodID (class_ref, "setLocation", "(DDFD)V");
			// Four slots filled in signature order; for example x=1.5, y=2.5, bearing=90f,
			// radius=10 go to slots 0 to 3 as double, double, float and double.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (x);
			__args [1] = new JValue (y);
			__args [2] = new JValue (bearing);
			__args [3] = new JValue (radius);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setLocation_DDFD, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLocation", "(DDFD)V"), __args);
		}

		/// <summary>
		/// The two setTextureRegion overloads differ only in their JNI signatures, so each has its
		/// own delegate and ID; the _Z suffix marks the one that also takes a boolean.
		/// </summary>
		static Delegate cb_setTextureRegion_Lorg_jalmerel_renderer_atlas_TextureRegion_;
		static IntPtr id_setTextureRegion_Lorg_jalmerel_renderer_atlas_TextureRegion_;
#pragma warning disable 0169
		static Delegate GetSetTextureRegion_Lorg_jalmerel_renderer_atlas_TextureRegion_Handler ()
		{
			if (cb_setTextureRegion_Lorg_jalmerel_renderer_atlas_TextureRegion_ == null)
				cb_setTextureRegion_Lorg_jalmerel_renderer_atlas_TextureRegion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTextureRegion_Lorg_jalmerel_renderer_atlas_TextureRegion_);
			return cb_setTextureRegion_Lorg_jalmerel_renderer_atlas_TextureRegion_;
		}

		static void n_SetTextureRegion_Lorg_jalmerel_renderer_atlas_TextureRegion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_textureRegion)
		{
			Org.Jalmerel.Renderer.LocationTextureRenderer __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Renderer.LocationTextureRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the raw Java reference into its C# wrapper without taking ownership; this
			// overload of GetObject takes no jnienv argument.
			Org.Jalmerel.Renderer.Atlas.TextureRegion textureRegion = global::Java.Lang.Object.GetObject<Org.Jalmerel.Renderer.Atlas.TextureRegion> (native_textureRegion, JniHandleOwnership.DoNotTransfer);
			__this.SetTextureRegion (textureRegion);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='LocationTextureRenderer']/method[@name='setTextureRegion' and count(parameter)=1 and parameter[1][@type='org.jalmerel.renderer.atlas.TextureRegion']]"
		[Register ("setTextureRegion", "(Lorg/jalmerel/renderer/atlas/TextureRegion;)V", "GetSetTextureRegion_Lorg_jalmerel_renderer_atlas_TextureRegion_Handler")]
		public virtual unsafe void SetTextureRegion (global::Org.Jalmerel.Renderer.Atlas.TextureRegion textureRegion)
		{
			// Uses the one-argument signature; it must not share an ID with the overload that
			// takes a boolean.
			if (id_setTextureRegion_Lorg_jalmerel_renderer_atlas_TextureRegion_ == IntPtr.Zero)
				id_setTextureRegion_Lorg_jalmerel_renderer_atlas_TextureRegion_ = JNIEnv.GetMethodID (class_ref, "setTextureRegion", "(Lorg/jalmerel/renderer/atlas/TextureRegion;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (textureRegion);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setTextureRegion_Lorg_jalmerel_renderer_atlas_TextureRegion_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTextureRegion", "(Lorg/jalmerel/renderer/atlas/TextureRegion;)V"), __args);
			// The JValue carried only the handle, so textureRegion is kept reachable until the
			// Java call has finished.
			GC.KeepAlive (textureRegion);
		}

		static Delegate cb_setTextureRegion_Lorg_jalmerel_renderer_atlas_TextureRegion_Z;
		static IntPtr id_setTextureRegion_Lorg_jalmerel_renderer_atlas_TextureRegion_Z;
#pragma warning disable 0169
		static Delegate GetSetTextureRegion_Lorg_jalmerel_renderer_atlas_TextureRegion_ZHandler ()
		{
			if (cb_setTextureRegion_Lorg_jalmerel_renderer_atlas_TextureRegion_Z == null)
				cb_setTextureRegion_Lorg_jalmerel_renderer_atlas_TextureRegion_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SetTextureRegion_Lorg_jalmerel_renderer_atlas_TextureRegion_Z);
			return cb_setTextureRegion_Lorg_jalmerel_renderer_atlas_TextureRegion_Z;
		}

		/// <summary>
		/// Receives both the texture region reference and the billboard flag and forwards them to
		/// the two-argument C# overload.
		/// </summary>
		static void n_SetTextureRegion_Lorg_jalmerel_renderer_atlas_TextureRegion_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_textureRegion, bool billboard)
		{
			Org.Jalmerel.Renderer.LocationTextureRenderer __this = global::Java.Lang.Object.GetObject<Org.Jalmerel.Renderer.LocationTextureRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Org.Jalmerel.Renderer.Atlas.TextureRegion textureRegion = global::Java.Lang.Object.GetObject<Org.Jalmerel.Renderer.Atlas.TextureRegion> (native_textureRegion, JniHandleOwnership.DoNotTransfer);
			__this.SetTextureRegion (textureRegion, billboard);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='LocationTextureRenderer']/method[@name='setTextureRegion' and count(parameter)=2 and parameter[1][@type='org.jalmerel.renderer.atlas.TextureRegion'] and parameter[2][@type='boolean']]"
		[Register ("setTextureRegion", "(Lorg/jalmerel/renderer/atlas/TextureRegion;Z)V", "GetSetTextureRegion_Lorg_jalmerel_renderer_atlas_TextureRegion_ZHandler")]
		public virtual unsafe void SetTextureRegion (global::Org.Jalmerel.Renderer.Atlas.TextureRegion textureRegion, bool billboard)
		{
			// ID for the signature that ends in Z before the return type, meaning the boolean
			// billboard argument.
			if (id_setTextureRegion_Lorg_jalmerel_renderer_atlas_TextureRegion_Z == IntPtr.Zero)
				id_setTextureRegion_Lorg_jalmerel_renderer_atlas_TextureRegion_Z = JNIEnv.GetMethodID (class_ref, "setTextureRegion", "(Lorg/jalmerel/renderer/atlas/TextureRegion;Z)V");
			// Two slots: the texture region handle in slot 0 and the billboard flag in slot 1, in
			// the signature's order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (textureRegion);
			__args [1] = new JValue (billboard);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setTextureRegion_Lorg_jalmerel_renderer_atlas_TextureRegion_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTextureRegion", "(Lorg/jalmerel/renderer/atlas/TextureRegion;Z)V"), __args);
			// As in the one-argument overload, textureRegion stays alive until after the JNI call
			// returns.
			GC.KeepAlive (textureRegion);
		}

	}
}
