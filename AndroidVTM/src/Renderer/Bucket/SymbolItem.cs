/*
 * Binds the Java SymbolItem class so managed code can read and write its fields and call its set
 * overloads through JNI. Each property finds a Java field ID once, caches it in a static, and then
 * reads or writes the live Java field on every access, so nothing is cached on the managed side.
 * Object-valued fields come back as wrappers that own the returned local reference. Setters create
 * a local reference and free it whether or not the write succeeds. The four Set overloads call
 * into Java, and each has a static handler that lets Java calls to set reach a managed override;
 * ThresholdType decides which dispatch path is used.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Renderer.Bucket
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='SymbolItem']"
	[global::Android.Runtime.Register ("org/jalmerel/renderer/bucket/SymbolItem", DoNotGenerateAcw=true)]
	public class SymbolItem : global::Org.Jalmerel.Utils.Pool.Inlist {

		/// <summary>
		/// Field ID shared by the getter and the setter; whichever accessor runs first looks it up.
		/// </summary>
		static IntPtr billboard_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='SymbolItem']/field[@name='billboard']"
		[Register ("billboard")]
		public bool Billboard {
			get {
				if (billboard_jfieldId == IntPtr.Zero)
					billboard_jfieldId = JNIEnv.GetFieldID (class_ref, "billboard", "Z");
				// The JNI signature "Z" is a Java boolean, read straight from this instance's peer
				// each time.
				return JNIEnv.GetBooleanField (Handle, billboard_jfieldId);
			}

			set {
				if (billboard_jfieldId == IntPtr.Zero)
					billboard_jfieldId = JNIEnv.GetFieldID (class_ref, "billboard", "Z");
				JNIEnv.SetField (Handle, billboard_jfieldId, value);
			}
		}

		/// <summary>
		/// Shared by both Bitmap accessors; the field is declared in Java with the Bitmap class
		/// type, though the property exposes IBitmap.
		/// </summary>
		static IntPtr bitmap_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='SymbolItem']/field[@name='bitmap']"
		[Register ("bitmap")]
		public global::Org.Jalmerel.Backend.Canvas.IBitmap Bitmap {
			get {
				if (bitmap_jfieldId == IntPtr.Zero)
					bitmap_jfieldId = JNIEnv.GetFieldID (class_ref, "bitmap", "Lorg/jalmerel/backend/canvas/Bitmap;");
				// GetObjectField returns a new local reference; TransferLocalRef makes the
				// resulting wrapper responsible for releasing it.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IBitmap> (JNIEnv.GetObjectField (Handle, bitmap_jfieldId), JniHandleOwnership.TransferLocalRef);
			}

			set {
				if (bitmap_jfieldId == IntPtr.Zero)
					bitmap_jfieldId = JNIEnv.GetFieldID (class_ref, "bitmap", "Lorg/jalmerel/backend/canvas/Bitmap;");
				// The value's Java reference is turned into a local reference that must be freed
				// after the write.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, bitmap_jfieldId, native_value);
				} finally {
					// Runs even if SetField throws, so repeated writes do not pile up local
					// references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr offset_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='SymbolItem']/field[@name='offset']"
		[Register ("offset")]
		public global::Org.Jalmerel.Core.PointF Offset {
			get {
				if (offset_jfieldId == IntPtr.Zero)
					offset_jfieldId = JNIEnv.GetFieldID (class_ref, "offset", "Lorg/jalmerel/core/PointF;");
				// Returns a wrapper over whatever PointF object the Java field holds at the moment
				// of the call.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.PointF> (JNIEnv.GetObjectField (Handle, offset_jfieldId), JniHandleOwnership.TransferLocalRef);
			}

			set {
				if (offset_jfieldId == IntPtr.Zero)
					offset_jfieldId = JNIEnv.GetFieldID (class_ref, "offset", "Lorg/jalmerel/core/PointF;");
				// Same local-reference handling as the Bitmap setter: created here, freed in the
				// finally below.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, offset_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Static field ID, looked up with GetStaticFieldID because pool belongs to the class, not
		/// to an instance.
		/// </summary>
		static IntPtr pool_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='SymbolItem']/field[@name='pool']"
		[Register ("pool")]
		public static global::Org.Jalmerel.Utils.Pool.SyncPool Pool {
			get {
				if (pool_jfieldId == IntPtr.Zero)
					pool_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "pool", "Lorg/jalmerel/utils/pool/SyncPool;");
				// Reads through class_ref rather than Handle, so Pool can be read without any
				// SymbolItem instance; there is no setter.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Pool.SyncPool> (JNIEnv.GetStaticObjectField (class_ref, pool_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr rotation_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='SymbolItem']/field[@name='rotation']"
		[Register ("rotation")]
		public float Rotation {
			get {
				if (rotation_jfieldId == IntPtr.Zero)
					rotation_jfieldId = JNIEnv.GetFieldID (class_ref, "rotation", "F");
				// "F" is a Java float; the value is read from the peer on every access.
				return JNIEnv.GetFloatField (Handle, rotation_jfieldId);
			}

			set {
				if (rotation_jfieldId == IntPtr.Zero)
					rotation_jfieldId = JNIEnv.GetFieldID (class_ref, "rotation", "F");
				// Writes the float directly into the Java field; no local reference is involved
				// for primitives.
				JNIEnv.SetField (Handle, rotation_jfieldId, value);
			}
		}

		static IntPtr texRegion_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='SymbolItem']/field[@name='texRegion']"
		[Register ("texRegion")]
		public global::Org.Jalmerel.Renderer.Atlas.TextureRegion TexRegion {
			get {
				if (texRegion_jfieldId == IntPtr.Zero)
					texRegion_jfieldId = JNIEnv.GetFieldID (class_ref, "texRegion", "Lorg/jalmerel/renderer/atlas/TextureRegion;");
				// Like Offset, each read builds a wrapper that takes ownership of the fresh local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Atlas.TextureRegion> (JNIEnv.GetObjectField (Handle, texRegion_jfieldId), JniHandleOwnership.TransferLocalRef);
			}

			set {
				if (texRegion_jfieldId == IntPtr.Zero)
					texRegion_jfieldId = JNIEnv.GetFieldID (class_ref, "texRegion", "Lorg/jalmerel/renderer/atlas/TextureRegion;");
				// The TextureRegion's reference is made local, written, then freed in the finally
				// block.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, texRegion_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr x_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='SymbolItem']/field[@name='x']"
		[Register ("x")]
		public float X {
			get {
				if (x_jfieldId == IntPtr.Zero)
					x_jfieldId = JNIEnv.GetFieldID (class_ref, "x", "F");
				// X and Y each keep their own field ID, so reading X does not resolve Y's ID.
				return JNIEnv.GetFloatField (Handle, x_jfieldId);
			}

			set {
				if (x_jfieldId == IntPtr.Zero)
					x_jfieldId = JNIEnv.GetFieldID (class_ref, "x", "F");
				// Writes x into the Java object at once; a later getter read sees this value.
				JNIEnv.SetField (Handle, x_jfieldId, value);
			}
		}

		static IntPtr y_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='SymbolItem']/field[@name='y']"
		[Register ("y")]
		public float Y {
			get {
				if (y_jfieldId == IntPtr.Zero)
					y_jfieldId = JNIEnv.GetFieldID (class_ref, "y", "F");
				// Same float field access as X, against the Java field named "y".
				return JNIEnv.GetFloatField (Handle, y_jfieldId);
			}

			set {
				if (y_jfieldId == IntPtr.Zero)
					y_jfieldId = JNIEnv.GetFieldID (class_ref, "y", "F");
				// Writes y into the Java object; nothing is stored on the managed wrapper.
				JNIEnv.SetField (Handle, y_jfieldId, value);
			}
		}

		/// <summary>
		/// Hides Inlist's handle so this class resolves org/jalmerel/renderer/bucket/SymbolItem for
		/// its own field and method lookups.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Resolved on first use and cached in java_class_handle; every field ID and method
				// ID in this class is looked up against it.
				return JNIEnv.FindClass ("org/jalmerel/renderer/bucket/SymbolItem", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Set overloads compare ThresholdType with GetType() and use ThresholdClass for
		/// non-virtual calls when a managed subclass is involved.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SymbolItem); }
		}

		/// <summary>
		/// Used when a Java SymbolItem already exists and needs a managed wrapper; transfer says
		/// who owns the reference.
		/// </summary>
		protected SymbolItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='SymbolItem']/constructor[@name='SymbolItem' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SymbolItem ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer already attached means no new Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from the type mapped to that
				// subclass, so Java calls to overridden methods can reach it.
				if (GetType () != typeof (SymbolItem)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Constructor ID for SymbolItem itself, cached after the first plain construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The wrapper takes the local reference from StartCreateInstance, and
				// FinishCreateInstance then runs the Java no-argument constructor.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate created once by the handler below and reused for every registration of this
		/// overload.
		/// </summary>
		static Delegate cb_set_FFLorg_jalmerel_backend_canvas_Bitmap_Z;
		/// <summary>
		/// Method ID for the four-argument Bitmap overload, cached on its first call.
		/// </summary>
		static IntPtr id_set_FFLorg_jalmerel_backend_canvas_Bitmap_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='SymbolItem']/method[@name='set' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='org.jalmerel.backend.canvas.Bitmap'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register ("set", "(FFLorg/jalmerel/backend/canvas/Bitmap;Z)V", "GetSet_FFLorg_jalmerel_backend_canvas_Bitmap_ZHandler")]
		public virtual unsafe void Set (float x, float y, global::Org.Jalmerel.Backend.Canvas.IBitmap bitmap, bool billboard)
		{
			if (id_set_FFLorg_jalmerel_backend_canvas_Bitmap_Z == IntPtr.Zero)
				id_set_FFLorg_jalmerel_backend_canvas_Bitmap_Z = JNIEnv.GetMethodID (class_ref, "set", "(FFLorg/jalmerel/backend/canvas/Bitmap;Z)V");
			try {
				// Argument slots must follow the JNI signature order: float, float, Bitmap,
				// boolean.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (x);
				__args [1] = new JValue (y);
				// Stores the bitmap's Java reference, which is why the bitmap is kept alive in the
				// finally block.
				__args [2] = new JValue (bitmap);
				__args [3] = new JValue (billboard);
				// On a plain SymbolItem the call dispatches virtually. On a subclass it calls
				// SymbolItem's Java set non-virtually, because a virtual call would reach the
				// subclass peer and come back into the managed override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_set_FFLorg_jalmerel_backend_canvas_Bitmap_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(FFLorg/jalmerel/backend/canvas/Bitmap;Z)V"), __args);
			} finally {
				// Keeps the bitmap wrapper reachable until the JNI call has finished, including
				// when the call throws.
				GC.KeepAlive (bitmap);
			}
		}

		/// <summary>
		/// Named as the connector in the Register attribute; it returns the delegate Java's native
		/// set method is bound to.
		/// </summary>
		static Delegate GetSet_FFLorg_jalmerel_backend_canvas_Bitmap_ZHandler ()
		{
			if (cb_set_FFLorg_jalmerel_backend_canvas_Bitmap_Z == null)
				cb_set_FFLorg_jalmerel_backend_canvas_Bitmap_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, IntPtr, bool>) n_Set_FFLorg_jalmerel_backend_canvas_Bitmap_Z);
			return cb_set_FFLorg_jalmerel_backend_canvas_Bitmap_Z;
		}

		/// <summary>
		/// Entry point when Java calls set. DoNotTransfer is used because both references belong to
		/// the Java caller, and the virtual Set call lets a managed override run.
		/// </summary>
		static void n_Set_FFLorg_jalmerel_backend_canvas_Bitmap_Z (IntPtr jnienv, IntPtr native__this, float x, float y, IntPtr native_bitmap, bool billboard)
		{
			SymbolItem __this = global::Java.Lang.Object.GetObject<SymbolItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Backend.Canvas.IBitmap bitmap = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IBitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			__this.Set (x, y, bitmap, billboard);
		}

		/// <summary>
		/// Delegate and method ID for the five-argument Bitmap overload, which adds rotation before
		/// billboard.
		/// </summary>
		static Delegate cb_set_FFLorg_jalmerel_backend_canvas_Bitmap_FZ;
		static IntPtr id_set_FFLorg_jalmerel_backend_canvas_Bitmap_FZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='SymbolItem']/method[@name='set' and count(parameter)=5 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='org.jalmerel.backend.canvas.Bitmap'] and parameter[4][@type='float'] and parameter[5][@type='boolean']]"
		[global::Android.Runtime.Register ("set", "(FFLorg/jalmerel/backend/canvas/Bitmap;FZ)V", "GetSet_FFLorg_jalmerel_backend_canvas_Bitmap_FZHandler")]
		public virtual unsafe void Set (float x, float y, global::Org.Jalmerel.Backend.Canvas.IBitmap bitmap, float rotation, bool billboard)
		{
			if (id_set_FFLorg_jalmerel_backend_canvas_Bitmap_FZ == IntPtr.Zero)
				id_set_FFLorg_jalmerel_backend_canvas_Bitmap_FZ = JNIEnv.GetMethodID (class_ref, "set", "(FFLorg/jalmerel/backend/canvas/Bitmap;FZ)V");
			try {
				// Five slots, ordered to match (FFLorg/jalmerel/backend/canvas/Bitmap;FZ)V: for
				// Set(1.5f, 2f, bmp, 90f, true), slots 0 to 4 hold 1.5, 2, bmp's reference, 90 and
				// true.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (x);
				__args [1] = new JValue (y);
				__args [2] = new JValue (bitmap);
				__args [3] = new JValue (rotation);
				__args [4] = new JValue (billboard);
				// Same virtual or non-virtual choice as the four-argument overload; the
				// non-virtual branch looks its method ID up on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_set_FFLorg_jalmerel_backend_canvas_Bitmap_FZ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(FFLorg/jalmerel/backend/canvas/Bitmap;FZ)V"), __args);
			} finally {
				// Keeps the bitmap wrapper alive until Java has returned.
				GC.KeepAlive (bitmap);
			}
		}

		static Delegate GetSet_FFLorg_jalmerel_backend_canvas_Bitmap_FZHandler ()
		{
			// The delegate's signature adds a float between the bitmap pointer and the boolean,
			// matching the rotation parameter.
			if (cb_set_FFLorg_jalmerel_backend_canvas_Bitmap_FZ == null)
				cb_set_FFLorg_jalmerel_backend_canvas_Bitmap_FZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, IntPtr, float, bool>) n_Set_FFLorg_jalmerel_backend_canvas_Bitmap_FZ);
			return cb_set_FFLorg_jalmerel_backend_canvas_Bitmap_FZ;
		}

		static void n_Set_FFLorg_jalmerel_backend_canvas_Bitmap_FZ (IntPtr jnienv, IntPtr native__this, float x, float y, IntPtr native_bitmap, float rotation, bool billboard)
		{
			// The Java caller's references are borrowed, not taken over, before the managed Set
			// overload is called.
			SymbolItem __this = global::Java.Lang.Object.GetObject<SymbolItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Backend.Canvas.IBitmap bitmap = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IBitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			__this.Set (x, y, bitmap, rotation, billboard);
		}

		/// <summary>
		/// Delegate and method ID for the overload that takes a TextureRegion instead of a Bitmap.
		/// </summary>
		static Delegate cb_set_FFLorg_jalmerel_renderer_atlas_TextureRegion_Z;
		static IntPtr id_set_FFLorg_jalmerel_renderer_atlas_TextureRegion_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='SymbolItem']/method[@name='set' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='org.jalmerel.renderer.atlas.TextureRegion'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register ("set", "(FFLorg/jalmerel/renderer/atlas/TextureRegion;Z)V", "GetSet_FFLorg_jalmerel_renderer_atlas_TextureRegion_ZHandler")]
		public virtual unsafe void Set (float x, float y, global::Org.Jalmerel.Renderer.Atlas.TextureRegion texture, bool billboard)
		{
			if (id_set_FFLorg_jalmerel_renderer_atlas_TextureRegion_Z == IntPtr.Zero)
				id_set_FFLorg_jalmerel_renderer_atlas_TextureRegion_Z = JNIEnv.GetMethodID (class_ref, "set", "(FFLorg/jalmerel/renderer/atlas/TextureRegion;Z)V");
			try {
				// Slot 2 carries the TextureRegion's Java reference; the rest mirror the Bitmap
				// overload.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (x);
				__args [1] = new JValue (y);
				__args [2] = new JValue (texture);
				__args [3] = new JValue (billboard);
				// Dispatch choice as in the other overloads, so a subclass override of this Set is
				// not re-entered from Java.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_set_FFLorg_jalmerel_renderer_atlas_TextureRegion_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(FFLorg/jalmerel/renderer/atlas/TextureRegion;Z)V"), __args);
			} finally {
				// Keeps the texture wrapper alive through the JNI call.
				GC.KeepAlive (texture);
			}
		}

		static Delegate GetSet_FFLorg_jalmerel_renderer_atlas_TextureRegion_ZHandler ()
		{
			if (cb_set_FFLorg_jalmerel_renderer_atlas_TextureRegion_Z == null)
				cb_set_FFLorg_jalmerel_renderer_atlas_TextureRegion_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, IntPtr, bool>) n_Set_FFLorg_jalmerel_renderer_atlas_TextureRegion_Z);
			return cb_set_FFLorg_jalmerel_renderer_atlas_TextureRegion_Z;
		}

		static void n_Set_FFLorg_jalmerel_renderer_atlas_TextureRegion_Z (IntPtr jnienv, IntPtr native__this, float x, float y, IntPtr native_texture, bool billboard)
		{
			// Wraps the Java caller's objects without owning them, then calls the virtual managed
			// Set.
			SymbolItem __this = global::Java.Lang.Object.GetObject<SymbolItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Renderer.Atlas.TextureRegion texture = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Atlas.TextureRegion> (native_texture, JniHandleOwnership.DoNotTransfer);
			__this.Set (x, y, texture, billboard);
		}

		static Delegate cb_set_FFLorg_jalmerel_renderer_atlas_TextureRegion_FZ;
		/// <summary>
		/// Method ID for the five-argument TextureRegion overload; its JNI signature differs from
		/// the four-argument one only by the extra F.
		/// </summary>
		static IntPtr id_set_FFLorg_jalmerel_renderer_atlas_TextureRegion_FZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='SymbolItem']/method[@name='set' and count(parameter)=5 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='org.jalmerel.renderer.atlas.TextureRegion'] and parameter[4][@type='float'] and parameter[5][@type='boolean']]"
		[global::Android.Runtime.Register ("set", "(FFLorg/jalmerel/renderer/atlas/TextureRegion;FZ)V", "GetSet_FFLorg_jalmerel_renderer_atlas_TextureRegion_FZHandler")]
		public virtual unsafe void Set (float x, float y, global::Org.Jalmerel.Renderer.Atlas.TextureRegion texture, float rotation, bool billboard)
		{
			if (id_set_FFLorg_jalmerel_renderer_atlas_TextureRegion_FZ == IntPtr.Zero)
				id_set_FFLorg_jalmerel_renderer_atlas_TextureRegion_FZ = JNIEnv.GetMethodID (class_ref, "set", "(FFLorg/jalmerel/renderer/atlas/TextureRegion;FZ)V");
			try {
				// Five slots in signature order: x, y, texture, rotation, billboard.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (x);
				__args [1] = new JValue (y);
				__args [2] = new JValue (texture);
				__args [3] = new JValue (rotation);
				__args [4] = new JValue (billboard);
				// On a subclass it calls SymbolItem's own Java set non-virtually, so the call
				// cannot come back into the managed override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_set_FFLorg_jalmerel_renderer_atlas_TextureRegion_FZ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(FFLorg/jalmerel/renderer/atlas/TextureRegion;FZ)V"), __args);
			} finally {
				// Keeps the texture wrapper reachable until the call has returned.
				GC.KeepAlive (texture);
			}
		}

		static Delegate GetSet_FFLorg_jalmerel_renderer_atlas_TextureRegion_FZHandler ()
		{
			// Created once and reused for every registration of this overload.
			if (cb_set_FFLorg_jalmerel_renderer_atlas_TextureRegion_FZ == null)
				cb_set_FFLorg_jalmerel_renderer_atlas_TextureRegion_FZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, IntPtr, float, bool>) n_Set_FFLorg_jalmerel_renderer_atlas_TextureRegion_FZ);
			return cb_set_FFLorg_jalmerel_renderer_atlas_TextureRegion_FZ;
		}

		static void n_Set_FFLorg_jalmerel_renderer_atlas_TextureRegion_FZ (IntPtr jnienv, IntPtr native__this, float x, float y, IntPtr native_texture, float rotation, bool billboard)
		{
			// Borrowed references from Java, then the managed five-argument TextureRegion Set is
			// called.
			SymbolItem __this = global::Java.Lang.Object.GetObject<SymbolItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Renderer.Atlas.TextureRegion texture = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Atlas.TextureRegion> (native_texture, JniHandleOwnership.DoNotTransfer);
			__this.Set (x, y, texture, rotation, billboard);
		}

	}
}
