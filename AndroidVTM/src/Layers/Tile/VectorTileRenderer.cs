/*
 * Exposes the Java class org/jalmerel/layers/tile/VectorTileRenderer to .NET through JNI. Four
 * protected properties read and write its Java fields directly, and four drawing methods forward
 * calls into Java. Each field or method ID is looked up by name and signature on first use and
 * cached in a static IntPtr resolved against class_ref. Each overridable method is paired with a
 * static n_ callback and a handler getter named in its Register attribute, so a Java call on a
 * .NET subclass reaches that subclass's override. Before calling, every method compares the
 * runtime type with ThresholdType to choose between virtual and nonvirtual dispatch.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Org.Jalmerel.Layers.Tile {
	/// <java-name>
	/// org/jalmerel/layers/tile/VectorTileRenderer
	/// </java-name>
	[global::Android.Runtime.Register ("org/jalmerel/layers/tile/VectorTileRenderer", DoNotGenerateAcw=true)]
	public class VectorTileRenderer : global::Org.Jalmerel.Layers.Tile.TileRenderer {

		/// <summary>
		/// Cached JNI field ID for the Java field mClipMVP, shared by all instances and zero until
		/// the first get or set resolves it.
		/// </summary>
		static IntPtr mClipMVP_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='VectorTileRenderer']/field[@name='mClipMVP']"
		[Register ("mClipMVP")]
		protected global::Org.Jalmerel.Renderer.GLMatrix MClipMVP {
			get {
				// The lookup is lazy, so a wrong field name or type signature only fails when this
				// property is first touched, not when the class loads.
				if (mClipMVP_jfieldId == IntPtr.Zero)
					mClipMVP_jfieldId = JNIEnv.GetFieldID (class_ref, "mClipMVP", "Lorg/jalmerel/renderer/GLMatrix;");
				// GetObjectField returns a new local reference, and TransferLocalRef hands it to
				// the returned wrapper. Each read therefore does not pile up local references in
				// the current JNI frame.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLMatrix> (JNIEnv.GetObjectField (Handle, mClipMVP_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mClipMVP_jfieldId == IntPtr.Zero)
					mClipMVP_jfieldId = JNIEnv.GetFieldID (class_ref, "mClipMVP", "Lorg/jalmerel/renderer/GLMatrix;");
				// The cast to Java.Lang.Object lets ToLocalJniHandle produce a JNI handle for the
				// matrix. That handle is a local reference created only for this call.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (((global::Java.Lang.Object) value));
				try {
					JNIEnv.SetField (Handle, mClipMVP_jfieldId, native_value);
				} finally {
					// The local reference is deleted even if SetField throws. The Java field keeps
					// its own reference to the object, so deleting this one does not clear the
					// field.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for mClipMode. The signature "I" means a Java int, so the value is read
		/// and written with the int overloads below.
		/// </summary>
		static IntPtr mClipMode_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='VectorTileRenderer']/field[@name='mClipMode']"
		[Register ("mClipMode")]
		protected int MClipMode {
			get {
				if (mClipMode_jfieldId == IntPtr.Zero)
					mClipMode_jfieldId = JNIEnv.GetFieldID (class_ref, "mClipMode", "I");
				// The value is read from the Java object on every access and never stored on the
				// .NET side, so changes made by Java code are always seen.
				return JNIEnv.GetIntField (Handle, mClipMode_jfieldId);
			}
			set {
				if (mClipMode_jfieldId == IntPtr.Zero)
					mClipMode_jfieldId = JNIEnv.GetFieldID (class_ref, "mClipMode", "I");
				JNIEnv.SetField (Handle, mClipMode_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for mClipProj, which follows the same lazy lookup and local-reference
		/// handling as MClipMVP.
		/// </summary>
		static IntPtr mClipProj_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='VectorTileRenderer']/field[@name='mClipProj']"
		[Register ("mClipProj")]
		protected global::Org.Jalmerel.Renderer.GLMatrix MClipProj {
			get {
				if (mClipProj_jfieldId == IntPtr.Zero)
					mClipProj_jfieldId = JNIEnv.GetFieldID (class_ref, "mClipProj", "Lorg/jalmerel/renderer/GLMatrix;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLMatrix> (JNIEnv.GetObjectField (Handle, mClipProj_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mClipProj_jfieldId == IntPtr.Zero)
					mClipProj_jfieldId = JNIEnv.GetFieldID (class_ref, "mClipProj", "Lorg/jalmerel/renderer/GLMatrix;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (((global::Java.Lang.Object) value));
				try {
					JNIEnv.SetField (Handle, mClipProj_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for the int field mDrawSerial, read and written straight through JNI on
		/// every access like MClipMode.
		/// </summary>
		static IntPtr mDrawSerial_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='VectorTileRenderer']/field[@name='mDrawSerial']"
		[Register ("mDrawSerial")]
		protected int MDrawSerial {
			get {
				if (mDrawSerial_jfieldId == IntPtr.Zero)
					mDrawSerial_jfieldId = JNIEnv.GetFieldID (class_ref, "mDrawSerial", "I");
				return JNIEnv.GetIntField (Handle, mDrawSerial_jfieldId);
			}
			set {
				if (mDrawSerial_jfieldId == IntPtr.Zero)
					mDrawSerial_jfieldId = JNIEnv.GetFieldID (class_ref, "mDrawSerial", "I");
				JNIEnv.SetField (Handle, mDrawSerial_jfieldId, value);
			}
		}

		/// <summary>
		/// Holds the class reference that FindClass fills in on the first access to class_ref.
		/// Passing it by ref lets later accesses reuse it instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/layers/tile/VectorTileRenderer", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this class as the level whose Java methods the
		/// calls below fall back to when the object is a .NET subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VectorTileRenderer); }
		}

		/// <summary>
		/// Used when an existing Java object needs a .NET wrapper. The transfer value tells the
		/// base class whether the wrapper takes over the given reference.
		/// </summary>
		protected VectorTileRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='VectorTileRenderer']/constructor[@name='VectorTileRenderer' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public VectorTileRenderer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already bound a Java object, no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a .NET subclass, the Java instance is created from the subclass's own type
				// so that Java calls reach its overrides. The exact-type path below is then
				// skipped.
				if (GetType () != typeof (VectorTileRenderer)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// For this exact type, the Java no-argument constructor <init>()V is resolved once
				// and cached in id_ctor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// SetHandle runs before FinishCreateInstance, so any callback made while the Java
				// constructor runs can already find this wrapper.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Holds the drawChildren callback delegate in a static field so it is created once and not
		/// collected while Java can still call it.
		/// </summary>
		static Delegate cb_drawChildren_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_GLViewport_;
#pragma warning disable 0169
		static Delegate GetDrawChildren_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_GLViewport_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_DrawChildren so the runtime handles managed
			// exceptions instead of letting them unwind through Java frames.
			if (cb_drawChildren_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_GLViewport_ == null)
				cb_drawChildren_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_GLViewport_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_DrawChildren_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_GLViewport_);
			return cb_drawChildren_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_GLViewport_;
		}

		/// <summary>
		/// Entry point when Java calls drawChildren. The handles belong to the JNI call, so
		/// DoNotTransfer wraps them without taking ownership. The call then goes through the
		/// virtual DrawChildren, so a .NET override runs.
		/// </summary>
		static bool n_DrawChildren_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_GLViewport_ (IntPtr jnienv, IntPtr native__this, IntPtr native_t, IntPtr native_v)
		{
			global::Org.Jalmerel.Layers.Tile.VectorTileRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.VectorTileRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Layers.Tile.MapTile t = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.MapTile> (native_t, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Renderer.GLViewport v = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLViewport> (native_v, JniHandleOwnership.DoNotTransfer);
			// The bool result goes back to Java as the jboolean the signature ends in (Z).
			bool __ret = __this.DrawChildren (t, v);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for drawChildren on this class, used only for the virtual call path.
		/// </summary>
		static IntPtr id_drawChildren_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_GLViewport_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='VectorTileRenderer']/method[@name='drawChildren' and count(parameter)=2 and parameter[1][@type='org.jalmerel.layers.tile.MapTile'] and parameter[2][@type='org.jalmerel.renderer.GLViewport']]"
		[Register ("drawChildren", "(Lorg/jalmerel/layers/tile/MapTile;Lorg/jalmerel/renderer/GLViewport;)Z", "GetDrawChildren_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_GLViewport_Handler")]
		protected virtual unsafe bool DrawChildren (global::Org.Jalmerel.Layers.Tile.MapTile t, global::Org.Jalmerel.Renderer.GLViewport v)
		{
			if (id_drawChildren_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_GLViewport_ == IntPtr.Zero)
				id_drawChildren_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_GLViewport_ = JNIEnv.GetMethodID (class_ref, "drawChildren", "(Lorg/jalmerel/layers/tile/MapTile;Lorg/jalmerel/renderer/GLViewport;)Z");
			// The two arguments live on the stack for the length of this call and are placed in
			// the order the signature lists them: tile first, viewport second.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (t);
			__args [1] = new JValue (v);
			bool __ret;
			// For this exact type, a virtual call lets Java choose the implementation. For a
			// subclass, a nonvirtual call runs this class's Java code directly. Otherwise a .NET
			// override calling base.DrawChildren would re-enter Java, which would dispatch back to
			// the override again and loop. The nonvirtual method ID is looked up on every call
			// rather than cached.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_drawChildren_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_GLViewport_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "drawChildren", "(Lorg/jalmerel/layers/tile/MapTile;Lorg/jalmerel/renderer/GLViewport;)Z"), __args);
			// Keeps the t and v wrappers alive until the Java call returns, so their handles
			// stored in __args are not released partway through.
			GC.KeepAlive (t);
			GC.KeepAlive (v);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for drawGrandParent, kept static for the same reasons as the
		/// drawChildren delegate.
		/// </summary>
		static Delegate cb_drawGrandParent_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_GLViewport_;
#pragma warning disable 0169
		static Delegate GetDrawGrandParent_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_GLViewport_Handler ()
		{
			if (cb_drawGrandParent_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_GLViewport_ == null)
				cb_drawGrandParent_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_GLViewport_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DrawGrandParent_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_GLViewport_);
			return cb_drawGrandParent_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_GLViewport_;
		}

		/// <summary>
		/// Java-to-.NET entry for drawGrandParent. There is no result to return because the Java
		/// signature ends in V.
		/// </summary>
		static void n_DrawGrandParent_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_GLViewport_ (IntPtr jnienv, IntPtr native__this, IntPtr native_t, IntPtr native_v)
		{
			global::Org.Jalmerel.Layers.Tile.VectorTileRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.VectorTileRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Layers.Tile.MapTile t = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.MapTile> (native_t, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Renderer.GLViewport v = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLViewport> (native_v, JniHandleOwnership.DoNotTransfer);
			__this.DrawGrandParent (t, v);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for drawGrandParent, resolved on first use against class_ref.
		/// </summary>
		static IntPtr id_drawGrandParent_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_GLViewport_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='VectorTileRenderer']/method[@name='drawGrandParent' and count(parameter)=2 and parameter[1][@type='org.jalmerel.layers.tile.MapTile'] and parameter[2][@type='org.jalmerel.renderer.GLViewport']]"
		[Register ("drawGrandParent", "(Lorg/jalmerel/layers/tile/MapTile;Lorg/jalmerel/renderer/GLViewport;)V", "GetDrawGrandParent_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_GLViewport_Handler")]
		protected virtual unsafe void DrawGrandParent (global::Org.Jalmerel.Layers.Tile.MapTile t, global::Org.Jalmerel.Renderer.GLViewport v)
		{
			if (id_drawGrandParent_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_GLViewport_ == IntPtr.Zero)
				id_drawGrandParent_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_GLViewport_ = JNIEnv.GetMethodID (class_ref, "drawGrandParent", "(Lorg/jalmerel/layers/tile/MapTile;Lorg/jalmerel/renderer/GLViewport;)V");
			// Tile and viewport are packed in signature order, just as in DrawChildren.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (t);
			__args [1] = new JValue (v);
			// Same choice of dispatch as DrawChildren: virtual for this exact type, nonvirtual for
			// subclasses, so that a base call from an override does not loop.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_drawGrandParent_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_GLViewport_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "drawGrandParent", "(Lorg/jalmerel/layers/tile/MapTile;Lorg/jalmerel/renderer/GLViewport;)V"), __args);
			// Both wrappers stay reachable until the void call has finished.
			GC.KeepAlive (t);
			GC.KeepAlive (v);
		}

		/// <summary>
		/// Cached delegate for drawParent. Its Func type returns bool because the Java method
		/// returns a boolean.
		/// </summary>
		static Delegate cb_drawParent_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_GLViewport_;
#pragma warning disable 0169
		static Delegate GetDrawParent_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_GLViewport_Handler ()
		{
			if (cb_drawParent_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_GLViewport_ == null)
				cb_drawParent_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_GLViewport_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_DrawParent_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_GLViewport_);
			return cb_drawParent_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_GLViewport_;
		}

		/// <summary>
		/// Java-to-.NET entry for drawParent, which passes the override's bool result straight back
		/// to Java.
		/// </summary>
		static bool n_DrawParent_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_GLViewport_ (IntPtr jnienv, IntPtr native__this, IntPtr native_t, IntPtr native_v)
		{
			global::Org.Jalmerel.Layers.Tile.VectorTileRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.VectorTileRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Layers.Tile.MapTile t = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.MapTile> (native_t, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Renderer.GLViewport v = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLViewport> (native_v, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.DrawParent (t, v);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for drawParent, which has the same parameters as drawChildren and
		/// drawGrandParent.
		/// </summary>
		static IntPtr id_drawParent_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_GLViewport_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='VectorTileRenderer']/method[@name='drawParent' and count(parameter)=2 and parameter[1][@type='org.jalmerel.layers.tile.MapTile'] and parameter[2][@type='org.jalmerel.renderer.GLViewport']]"
		[Register ("drawParent", "(Lorg/jalmerel/layers/tile/MapTile;Lorg/jalmerel/renderer/GLViewport;)Z", "GetDrawParent_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_GLViewport_Handler")]
		protected virtual unsafe bool DrawParent (global::Org.Jalmerel.Layers.Tile.MapTile t, global::Org.Jalmerel.Renderer.GLViewport v)
		{
			if (id_drawParent_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_GLViewport_ == IntPtr.Zero)
				id_drawParent_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_GLViewport_ = JNIEnv.GetMethodID (class_ref, "drawParent", "(Lorg/jalmerel/layers/tile/MapTile;Lorg/jalmerel/renderer/GLViewport;)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (t);
			__args [1] = new JValue (v);
			bool __ret;
			// Same virtual-or-nonvirtual dispatch rule as in the other drawing methods.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_drawParent_Lorg_jalmerel_layers_tile_MapTile_Lorg_jalmerel_renderer_GLViewport_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "drawParent", "(Lorg/jalmerel/layers/tile/MapTile;Lorg/jalmerel/renderer/GLViewport;)Z"), __args);
			// Keeps the arguments alive across the call, as in the other drawing methods.
			GC.KeepAlive (t);
			GC.KeepAlive (v);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for render. It takes only the viewport besides the JNI environment and
		/// the instance handle.
		/// </summary>
		static Delegate cb_render_Lorg_jalmerel_renderer_GLViewport_;
#pragma warning disable 0169
		static Delegate GetRender_Lorg_jalmerel_renderer_GLViewport_Handler ()
		{
			if (cb_render_Lorg_jalmerel_renderer_GLViewport_ == null)
				cb_render_Lorg_jalmerel_renderer_GLViewport_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Render_Lorg_jalmerel_renderer_GLViewport_);
			return cb_render_Lorg_jalmerel_renderer_GLViewport_;
		}

		/// <summary>
		/// Java-to-.NET entry for render, which reaches Render and therefore any .NET override of
		/// it.
		/// </summary>
		static void n_Render_Lorg_jalmerel_renderer_GLViewport_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v)
		{
			global::Org.Jalmerel.Layers.Tile.VectorTileRenderer __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.Tile.VectorTileRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Renderer.GLViewport v = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.GLViewport> (native_v, JniHandleOwnership.DoNotTransfer);
			__this.Render (v);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for render, which overrides the TileRenderer method and takes a single
		/// viewport argument.
		/// </summary>
		static IntPtr id_render_Lorg_jalmerel_renderer_GLViewport_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers.tile']/class[@name='VectorTileRenderer']/method[@name='render' and count(parameter)=1 and parameter[1][@type='org.jalmerel.renderer.GLViewport']]"
		[Register ("render", "(Lorg/jalmerel/renderer/GLViewport;)V", "GetRender_Lorg_jalmerel_renderer_GLViewport_Handler")]
		public override unsafe void Render (global::Org.Jalmerel.Renderer.GLViewport v)
		{
			if (id_render_Lorg_jalmerel_renderer_GLViewport_ == IntPtr.Zero)
				id_render_Lorg_jalmerel_renderer_GLViewport_ = JNIEnv.GetMethodID (class_ref, "render", "(Lorg/jalmerel/renderer/GLViewport;)V");
			// Only one argument slot is needed because render takes just the viewport.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (v);
			// A .NET subclass calling base.Render reaches this class's Java render through the
			// nonvirtual call, not back into its own override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_render_Lorg_jalmerel_renderer_GLViewport_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "render", "(Lorg/jalmerel/renderer/GLViewport;)V"), __args);
			// Keeps the viewport wrapper alive until the Java render call returns.
			GC.KeepAlive (v);
		}

	}
}
