/*
 * Exposes a Java renderer class to C# through JNI. Each member looks up its Java field or method
 * ID on first use, caches it in a static IntPtr, and forwards the access to the Java class that
 * class_ref resolves. Static members call the Java class directly, and the constructor creates the
 * Java peer object and stores its handle. The four virtual methods work both ways: a C# call is
 * forwarded to Java, while the handler named in each RegisterAttribute gives Java a delegate that
 * finds the managed wrapper and runs the C# method. The ID caches are filled without locking, so
 * concurrent first calls may each repeat a lookup for the same member.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Renderer {
	 /// <summary>Wrapper class for <c>org.jalmerel.renderer.MapRenderer</c>.</summary>
	 /// <java-name>
	 /// org/jalmerel/renderer/MapRenderer
	 /// </java-name>
	 [global::Android.Runtime.RegisterAttribute ("org/jalmerel/renderer/MapRenderer", DoNotGenerateAcw=true)]
	public class MapRenderer : global::Java.Lang.Object {
		
		/// <summary>
		/// Cached JNI field ID for COORD_SCALE. It stays zero until the CoordScale getter or setter
		/// first needs it, and both accessors share it.
		/// </summary>
		static IntPtr COORD_SCALE_jfieldId;
		
		/// <summary>Wrapper class for <c>org.jalmerel.renderer.MapRenderer.MAX_INDICES</c>.</summary>
		/// <java-name>
		/// MAX_INDICES
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("MAX_INDICES")]
		public const int MaxIndices = 3072;

		/// <summary>Wrapper class for <c>org.jalmerel.renderer.MapRenderer.MAX_QUADS</c>.</summary>
		/// <java-name>
		/// MAX_QUADS
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("MAX_QUADS")]
		public const int MaxQuads = 512;

		/// <summary>
		/// Cached JNI field ID for frametime, looked up with type signature "J" (a Java long) by
		/// either Frametime accessor.
		/// </summary>
		static IntPtr frametime_jfieldId;
		/// <summary>
		/// Passed by ref to FindClass so the class reference it looks up is stored here and can be
		/// reused by later reads of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field lookup, method lookup and static call in this class goes through this, so it
		/// is the one place that names the Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/renderer/MapRenderer", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class that receives nonvirtual calls when the runtime type is a managed
		/// subclass rather than exactly MapRenderer.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The virtual methods compare this against GetType() to tell an exact MapRenderer from a
		/// managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MapRenderer); }
		}

		/// <summary>
		/// Wraps an existing Java object reference. The transfer argument says whether this wrapper
		/// takes over that JNI reference.
		/// </summary>
		protected MapRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached constructor ID, used only on the path where the instance is exactly MapRenderer.
		/// </summary>
		static IntPtr id_ctor_Lorg_jalmerel_map_Map_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='MapRenderer']/constructor[@name='MapRenderer' and count(parameter)=1 and parameter[1][@type='org.jalmerel.map.Map']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lorg/jalmerel/map/Map;)V", "")]
		public unsafe MapRenderer (global::Org.Jalmerel.Map.Map map) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached. Building another one here
			// would replace it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// A single stack slot holds the map argument and serves both creation paths below.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (map);
			// For a managed subclass, creation goes by the subclass's own type rather than
			// class_ref. That lets the Java peer match the subclass, so overrides of the
			// registered methods can reach managed code.
			if (((object) this).GetType () != typeof (MapRenderer)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(Lorg/jalmerel/map/Map;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// The handle is set between StartCreateInstance and FinishCreateInstance. The
				// wrapper therefore already owns the Java object while the constructor with this
				// signature and argument runs.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Lorg/jalmerel/map/Map;)V", __args);
				// Returning here skips the exact-type path below, so only one Java object is
				// created.
				return;
			}

			// The constructor ID is looked up once and reused by every later exact-type
			// construction.
			if (id_ctor_Lorg_jalmerel_map_Map_ == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_map_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/map/Map;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_map_Map_, __args),
					JniHandleOwnership.TransferLocalRef);
			// This runs the Java constructor on the object whose handle was just stored, with map
			// as its only argument.
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Lorg_jalmerel_map_Map_, __args);
			// Only map's handle was copied into __args, so map is kept reachable until the Java
			// constructor has returned.
			global::System.GC.KeepAlive (map);
		}

		/// <summary>Wrapper class for <c>org.jalmerel.renderer.MapRenderer.COORD_SCALE</c>.</summary>
		/// <java-name>
		/// COORD_SCALE
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("COORD_SCALE")]
		public static float CoordScale {
			get {
				if (COORD_SCALE_jfieldId == IntPtr.Zero)
					COORD_SCALE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "COORD_SCALE", "F");
				// The Java static is read on every get, and nothing is cached on the C# side, so
				// changes made from Java are always seen.
				return global::Android.Runtime.JNIEnv.GetStaticFloatField (class_ref, COORD_SCALE_jfieldId);
			}
			set {
				if (COORD_SCALE_jfieldId == IntPtr.Zero)
					COORD_SCALE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "COORD_SCALE", "F");
				// The value is written straight into the Java static, where all Java code using
				// the class sees it.
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, COORD_SCALE_jfieldId, value);
			}
		}

		/// <summary>Wrapper class for <c>org.jalmerel.renderer.MapRenderer.frametime</c>.</summary>
		/// <java-name>
		/// frametime
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("frametime")]
		public static long Frametime {
			get {
				if (frametime_jfieldId == IntPtr.Zero)
					frametime_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "frametime", "J");
				// The Java long is read fresh on each access.
				return global::Android.Runtime.JNIEnv.GetStaticLongField (class_ref, frametime_jfieldId);
			}
			set {
				if (frametime_jfieldId == IntPtr.Zero)
					frametime_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "frametime", "J");
				// The value is stored in the Java static field, shared with Java code.
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, frametime_jfieldId, value);
			}
		}

		static IntPtr id_animate;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='MapRenderer']/method[@name='animate' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("animate", "()V", "")]
		public static void Animate ()
		{
			// The static method ID is resolved once, then reused by every Animate call.
			if (id_animate == IntPtr.Zero)
				id_animate = JNIEnv.GetStaticMethodID (class_ref, "animate", "()V");
			// A static call with no arguments and no result.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_animate);
		}

		static IntPtr id_bindQuadIndicesVBO;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='MapRenderer']/method[@name='bindQuadIndicesVBO' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("bindQuadIndicesVBO", "()V", "")]
		public static void BindQuadIndicesVBO ()
		{
			// The ID is looked up on first call only.
			if (id_bindQuadIndicesVBO == IntPtr.Zero)
				id_bindQuadIndicesVBO = JNIEnv.GetStaticMethodID (class_ref, "bindQuadIndicesVBO", "()V");
			// Forwards to the Java static method with no arguments.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_bindQuadIndicesVBO);
		}

		static IntPtr id_bindQuadVertexVBO_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='MapRenderer']/method[@name='bindQuadVertexVBO' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("bindQuadVertexVBO", "(I)V", "")]
		public static unsafe void BindQuadVertexVBO (int location)
		{
			// The ID is cached after the first lookup.
			if (id_bindQuadVertexVBO_I == IntPtr.Zero)
				id_bindQuadVertexVBO_I = JNIEnv.GetStaticMethodID (class_ref, "bindQuadVertexVBO", "(I)V");
			JValue* __args = stackalloc JValue [1];
			// location is passed to Java unchanged as a JNI int.
			__args [0] = new JValue (location);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_bindQuadVertexVBO_I, __args);
		}

		static IntPtr id_getFloatBuffer_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='MapRenderer']/method[@name='getFloatBuffer' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("getFloatBuffer", "(I)Ljava/nio/FloatBuffer;", "")]
		public static unsafe global::Java.Nio.FloatBuffer GetFloatBuffer (int size)
		{
			// The method ID is cached after the first lookup.
			if (id_getFloatBuffer_I == IntPtr.Zero)
				id_getFloatBuffer_I = JNIEnv.GetStaticMethodID (class_ref, "getFloatBuffer", "(I)Ljava/nio/FloatBuffer;");
			JValue* __args = stackalloc JValue [1];
			// size is passed unchanged as the Java int argument.
			__args [0] = new JValue (size);
			// The local reference returned by Java is wrapped with TransferLocalRef, so the
			// FloatBuffer wrapper takes ownership of that reference.
			return global::Java.Lang.Object.GetObject<global::Java.Nio.FloatBuffer> (JNIEnv.CallStaticObjectMethod (class_ref, id_getFloatBuffer_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_getIntBuffer_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='MapRenderer']/method[@name='getIntBuffer' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("getIntBuffer", "(I)Ljava/nio/IntBuffer;", "")]
		public static unsafe global::Java.Nio.IntBuffer GetIntBuffer (int size)
		{
			if (id_getIntBuffer_I == IntPtr.Zero)
				id_getIntBuffer_I = JNIEnv.GetStaticMethodID (class_ref, "getIntBuffer", "(I)Ljava/nio/IntBuffer;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (size);
			// As with GetFloatBuffer, the returned local reference is handed over to the IntBuffer
			// wrapper.
			return global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (JNIEnv.CallStaticObjectMethod (class_ref, id_getIntBuffer_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_getShortBuffer_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='MapRenderer']/method[@name='getShortBuffer' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("getShortBuffer", "(I)Ljava/nio/ShortBuffer;", "")]
		public static unsafe global::Java.Nio.ShortBuffer GetShortBuffer (int size)
		{
			if (id_getShortBuffer_I == IntPtr.Zero)
				id_getShortBuffer_I = JNIEnv.GetStaticMethodID (class_ref, "getShortBuffer", "(I)Ljava/nio/ShortBuffer;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (size);
			// As with GetFloatBuffer, the returned local reference is handed over to the
			// ShortBuffer wrapper.
			return global::Java.Lang.Object.GetObject<global::Java.Nio.ShortBuffer> (JNIEnv.CallStaticObjectMethod (class_ref, id_getShortBuffer_I, __args), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// OnDrawFrame's RegisterAttribute names this handler. It supplies the delegate through
		/// which Java's onDrawFrame reaches managed code, creating it only once.
		/// </summary>
		static Delegate GetOnDrawFrameHandler ()
		{
			if (cb_onDrawFrame == null)
				cb_onDrawFrame = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDrawFrame);
			return cb_onDrawFrame;
		}

		/// <summary>
		/// This is the entry point Java calls, with the JNI environment and the Java object's
		/// handle.
		/// </summary>
		static void n_OnDrawFrame (IntPtr jnienv, IntPtr native__this)
		{
			// The managed wrapper is found from the Java handle with DoNotTransfer, because that
			// reference still belongs to the calling JNI frame.
			global::Org.Jalmerel.Renderer.MapRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.MapRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This is a virtual call, so a C# override of OnDrawFrame runs if one exists.
			__this.OnDrawFrame ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The static field holds the delegate so it stays alive for as long as Java may call it.
		/// </summary>
		static Delegate cb_onDrawFrame;
#pragma warning disable 0169
		static IntPtr id_onDrawFrame;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='MapRenderer']/method[@name='onDrawFrame' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("onDrawFrame", "()V", "GetOnDrawFrameHandler")]
		public virtual unsafe void OnDrawFrame ()
		{
			if (id_onDrawFrame == IntPtr.Zero)
				id_onDrawFrame = JNIEnv.GetMethodID (class_ref, "onDrawFrame", "()V");
			// An exact MapRenderer uses an ordinary virtual JNI call. A subclass instead makes a
			// nonvirtual call to ThresholdClass's onDrawFrame, so the Java implementation runs and
			// the call is not dispatched back into the managed override. The method ID on that
			// branch is looked up on every call.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDrawFrame);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDrawFrame", "()V"));
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Named by OnSurfaceChanged's RegisterAttribute, this handler returns the cached delegate
		/// for Java's onSurfaceChanged.
		/// </summary>
		static Delegate GetOnSurfaceChanged_IIHandler ()
		{
			if (cb_onSurfaceChanged_II == null)
				cb_onSurfaceChanged_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnSurfaceChanged_II);
			return cb_onSurfaceChanged_II;
		}

		static void n_OnSurfaceChanged_II (IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			// The reference is borrowed from Java, so the wrapper does not take ownership of it.
			global::Org.Jalmerel.Renderer.MapRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.MapRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// width and height pass through unchanged to the virtual, possibly overridden, method.
			__this.OnSurfaceChanged (width, height);
		}
#pragma warning restore 0169

		static Delegate cb_onSurfaceChanged_II;
#pragma warning disable 0169
		static IntPtr id_onSurfaceChanged_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='MapRenderer']/method[@name='onSurfaceChanged' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("onSurfaceChanged", "(II)V", "GetOnSurfaceChanged_IIHandler")]
		public virtual unsafe void OnSurfaceChanged (int width, int height)
		{
			if (id_onSurfaceChanged_II == IntPtr.Zero)
				id_onSurfaceChanged_II = JNIEnv.GetMethodID (class_ref, "onSurfaceChanged", "(II)V");
			// Two slots hold the arguments in Java parameter order: width first, then height.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (width);
			__args [1] = new JValue (height);
			// The same dispatch rule as OnDrawFrame applies: a virtual call for the exact type,
			// and a nonvirtual call to ThresholdClass for subclasses.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSurfaceChanged_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSurfaceChanged", "(II)V"), __args);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Named by OnSurfaceCreated's RegisterAttribute, this handler creates its delegate once
		/// and then returns the cached one.
		/// </summary>
		static Delegate GetOnSurfaceCreatedHandler ()
		{
			if (cb_onSurfaceCreated == null)
				cb_onSurfaceCreated = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSurfaceCreated);
			return cb_onSurfaceCreated;
		}

		static void n_OnSurfaceCreated (IntPtr jnienv, IntPtr native__this)
		{
			// The wrapper is looked up without taking over the caller's reference.
			global::Org.Jalmerel.Renderer.MapRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.MapRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This dispatches virtually so a managed override receives the callback.
			__this.OnSurfaceCreated ();
		}
#pragma warning restore 0169

		static Delegate cb_onSurfaceCreated;
#pragma warning disable 0169
		static IntPtr id_onSurfaceCreated;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='MapRenderer']/method[@name='onSurfaceCreated' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("onSurfaceCreated", "()V", "GetOnSurfaceCreatedHandler")]
		public virtual unsafe void OnSurfaceCreated ()
		{
			if (id_onSurfaceCreated == IntPtr.Zero)
				id_onSurfaceCreated = JNIEnv.GetMethodID (class_ref, "onSurfaceCreated", "()V");
			// An exact-type instance uses a virtual call; a subclass calls the Java implementation
			// nonvirtually to avoid re-entering its override.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSurfaceCreated);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSurfaceCreated", "()V"));
		}
#pragma warning restore 0169

		static IntPtr id_setBackgroundColor_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='MapRenderer']/method[@name='setBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("setBackgroundColor", "(I)V", "")]
		public static unsafe void SetBackgroundColor (int color)
		{
			// The static method ID is cached after the first call.
			if (id_setBackgroundColor_I == IntPtr.Zero)
				id_setBackgroundColor_I = JNIEnv.GetStaticMethodID (class_ref, "setBackgroundColor", "(I)V");
			JValue* __args = stackalloc JValue [1];
			// color is passed unchanged as a Java int; no conversion happens on this side.
			__args [0] = new JValue (color);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setBackgroundColor_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Named by SetViewPortScale's RegisterAttribute, this handler returns the delegate Java
		/// uses to reach the managed method.
		/// </summary>
		static Delegate GetSetViewPortScale_FHandler ()
		{
			if (cb_setViewPortScale_F == null)
				cb_setViewPortScale_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetViewPortScale_F);
			return cb_setViewPortScale_F;
		}

		static void n_SetViewPortScale_F (IntPtr jnienv, IntPtr native__this, float scale)
		{
			// The managed wrapper is resolved from the borrowed Java handle.
			global::Org.Jalmerel.Renderer.MapRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.MapRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// scale is forwarded unchanged to the virtual method, so an override sees the value
			// Java passed.
			__this.SetViewPortScale (scale);
		}
#pragma warning restore 0169

		static Delegate cb_setViewPortScale_F;
#pragma warning disable 0169
		/// <summary>
		/// Cached instance method ID for setViewPortScale with signature "(F)V".
		/// </summary>
		static IntPtr id_setViewPortScale_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer']/class[@name='MapRenderer']/method[@name='setViewPortScale' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.RegisterAttribute ("setViewPortScale", "(F)V", "GetSetViewPortScale_FHandler")]
		public virtual unsafe void SetViewPortScale (float scale)
		{
			if (id_setViewPortScale_F == IntPtr.Zero)
				id_setViewPortScale_F = JNIEnv.GetMethodID (class_ref, "setViewPortScale", "(F)V");
			JValue* __args = stackalloc JValue [1];
			// The float is boxed into a single JNI argument slot.
			__args [0] = new JValue (scale);
			// An exact MapRenderer calls virtually. A subclass calls ThresholdClass's
			// setViewPortScale nonvirtually, looking up that ID again on each call.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setViewPortScale_F, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setViewPortScale", "(F)V"), __args);
		}
#pragma warning restore 0169

	}
}
