/*
 * Exposes a Java texture item class to .NET through JNI. Each property reads or writes a field of
 * the Java object behind Handle, and each method forwards to the Java method of the same name.
 * Field and method IDs are looked up on first use and cached in static fields, all resolved
 * against class_ref. Constructors create the Java object and attach its handle. Bind, Dispose and
 * Upload are virtual and registered with handlers, so Java calls on an instance reach a .NET
 * override through n_Bind, n_Dispose and n_Upload.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Org.Jalmerel.Renderer.Bucket
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextureItem']"
	[global::Android.Runtime.Register ("org/jalmerel/renderer/bucket/TextureItem", DoNotGenerateAcw=true)]
	public class TextureItem : global::Org.Jalmerel.Utils.Pool.Inlist {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextureItem']/field[@name='bitmap']"
		[global::Android.Runtime.Register ("bitmap")]
		public global::Org.Jalmerel.Backend.Canvas.IBitmap Bitmap {
			// The field ID is resolved only while the cached value is still zero; after that, both
			// this getter and the setter reuse it.
			get {
				if (bitmap_jfieldId == IntPtr.Zero)
					bitmap_jfieldId = JNIEnv.GetFieldID (class_ref, "bitmap", "Lorg/jalmerel/backend/canvas/Bitmap;");
				// GetObjectField returns a local reference, and TransferLocalRef hands it to the
				// returned wrapper, which takes over releasing it.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.IBitmap> (JNIEnv.GetObjectField (Handle, bitmap_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (bitmap_jfieldId == IntPtr.Zero)
					bitmap_jfieldId = JNIEnv.GetFieldID (class_ref, "bitmap", "Lorg/jalmerel/backend/canvas/Bitmap;");
				// ToLocalJniHandle makes a new local reference for the value, and SetField stores
				// it into the Java field. The finally block deletes that local reference even if
				// SetField throws, so repeated sets do not pile up local references.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, bitmap_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached JNI field ID for bitmap, shared by the getter and the setter; zero means it has
		/// not been looked up yet.
		/// </summary>
		static IntPtr bitmap_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextureItem']/field[@name='height']"
		[global::Android.Runtime.Register ("height")]
		public int Height {
			get {
				if (height_jfieldId == IntPtr.Zero)
					height_jfieldId = JNIEnv.GetFieldID (class_ref, "height", "I");
				// The signature "I" selects a Java int field. The value is read from the Java
				// object on every access and is never cached on the .NET side.
				return JNIEnv.GetIntField (Handle, height_jfieldId);
			}
			set {
				if (height_jfieldId == IntPtr.Zero)
					height_jfieldId = JNIEnv.GetFieldID (class_ref, "height", "I");
				JNIEnv.SetField (Handle, height_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for height; zero until the first get or set.
		/// </summary>
		static IntPtr height_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextureItem']/field[@name='indices']"
		[global::Android.Runtime.Register ("indices")]
		public int Indices {
			get {
				if (indices_jfieldId == IntPtr.Zero)
					indices_jfieldId = JNIEnv.GetFieldID (class_ref, "indices", "I");
				return JNIEnv.GetIntField (Handle, indices_jfieldId);
			}
			set {
				if (indices_jfieldId == IntPtr.Zero)
					indices_jfieldId = JNIEnv.GetFieldID (class_ref, "indices", "I");
				JNIEnv.SetField (Handle, indices_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for indices, resolved lazily like the others.
		/// </summary>
		static IntPtr indices_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextureItem']/field[@name='mipmap']"
		[global::Android.Runtime.Register ("mipmap")]
		public bool Mipmap {
			get {
				if (mipmap_jfieldId == IntPtr.Zero)
					mipmap_jfieldId = JNIEnv.GetFieldID (class_ref, "mipmap", "Z");
				// The signature "Z" selects a Java boolean field, which maps to bool here.
				return JNIEnv.GetBooleanField (Handle, mipmap_jfieldId);
			}
			set {
				if (mipmap_jfieldId == IntPtr.Zero)
					mipmap_jfieldId = JNIEnv.GetFieldID (class_ref, "mipmap", "Z");
				JNIEnv.SetField (Handle, mipmap_jfieldId, value);
			}
		}

		static IntPtr mipmap_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextureItem']/field[@name='offset']"
		[global::Android.Runtime.Register ("offset")]
		public int Offset {
			get {
				if (offset_jfieldId == IntPtr.Zero)
					offset_jfieldId = JNIEnv.GetFieldID (class_ref, "offset", "I");
				return JNIEnv.GetIntField (Handle, offset_jfieldId);
			}
			set {
				if (offset_jfieldId == IntPtr.Zero)
					offset_jfieldId = JNIEnv.GetFieldID (class_ref, "offset", "I");
				JNIEnv.SetField (Handle, offset_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for offset.
		/// </summary>
		static IntPtr offset_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextureItem']/field[@name='repeat']"
		[global::Android.Runtime.Register ("repeat")]
		public bool Repeat {
			get {
				if (repeat_jfieldId == IntPtr.Zero)
					repeat_jfieldId = JNIEnv.GetFieldID (class_ref, "repeat", "Z");
				return JNIEnv.GetBooleanField (Handle, repeat_jfieldId);
			}
			set {
				if (repeat_jfieldId == IntPtr.Zero)
					repeat_jfieldId = JNIEnv.GetFieldID (class_ref, "repeat", "Z");
				JNIEnv.SetField (Handle, repeat_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for repeat, a Java boolean field.
		/// </summary>
		static IntPtr repeat_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextureItem']/field[@name='width']"
		[global::Android.Runtime.Register ("width")]
		public int Width {
			get {
				if (width_jfieldId == IntPtr.Zero)
					width_jfieldId = JNIEnv.GetFieldID (class_ref, "width", "I");
				return JNIEnv.GetIntField (Handle, width_jfieldId);
			}
			set {
				if (width_jfieldId == IntPtr.Zero)
					width_jfieldId = JNIEnv.GetFieldID (class_ref, "width", "I");
				JNIEnv.SetField (Handle, width_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for width.
		/// </summary>
		static IntPtr width_jfieldId;

		/// <summary>
		/// FindClass looks the class up on the first access and stores it through the ref to
		/// java_class_handle; later accesses return the stored handle. Every field, method and
		/// constructor lookup in this class goes through it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/renderer/bucket/TextureItem", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType drive dispatch in the instance methods. An object whose
		/// runtime type equals ThresholdType gets normal virtual dispatch; any other type calls
		/// this Java class's implementation non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TextureItem); }
		}

		internal static IntPtr java_class_handle;

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object; transfer states
		/// whether this wrapper takes over that reference.
		/// </summary>
		protected TextureItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached method ID of the one-argument Java constructor.
		/// </summary>
		static IntPtr id_ctor_Lorg_jalmerel_backend_canvas_Bitmap_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextureItem']/constructor[@name='TextureItem' and count(parameter)=1 and parameter[1][@type='org.jalmerel.backend.canvas.Bitmap']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/jalmerel/backend/canvas/Bitmap;)V", "")]
		public unsafe TextureItem (global::Org.Jalmerel.Backend.Canvas.IBitmap bitmap) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached to this instance, so
			// returning here avoids creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// One stack-allocated JValue per Java parameter; it stays valid only for the calls
			// made inside this constructor.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (bitmap);
			// When the runtime type is a .NET subclass, the instance is created from GetType()
			// with the signature string. This makes the Java object match the managed type; the
			// cached TextureItem constructor ID would build the base class instead.
			if (((object) this).GetType () != typeof (TextureItem)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/backend/canvas/Bitmap;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split into two steps: the handle is set first, and the Java
				// constructor runs afterwards in FinishCreateInstance.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/backend/canvas/Bitmap;)V", __args);
				return;
			}

			if (id_ctor_Lorg_jalmerel_backend_canvas_Bitmap_ == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_backend_canvas_Bitmap_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/backend/canvas/Bitmap;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_backend_canvas_Bitmap_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_backend_canvas_Bitmap_, __args);
			// Keeps the bitmap wrapper reachable until the JNI calls that used its raw handle in
			// __args have finished.
			global::System.GC.KeepAlive (bitmap);
		}

		/// <summary>
		/// Cached method ID of the constructor that takes a bitmap and a boolean.
		/// </summary>
		static IntPtr id_ctor_Lorg_jalmerel_backend_canvas_Bitmap_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextureItem']/constructor[@name='TextureItem' and count(parameter)=2 and parameter[1][@type='org.jalmerel.backend.canvas.Bitmap'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/jalmerel/backend/canvas/Bitmap;Z)V", "")]
		public unsafe TextureItem (global::Org.Jalmerel.Backend.Canvas.IBitmap bitmap, bool repeat) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (bitmap);
			// The bool goes into the second slot as a JNI boolean, matching the "Z" in the
			// signature.
			__args [1] = new JValue (repeat);
			if (((object) this).GetType () != typeof (TextureItem)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/backend/canvas/Bitmap;Z)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/backend/canvas/Bitmap;Z)V", __args);
				return;
			}

			if (id_ctor_Lorg_jalmerel_backend_canvas_Bitmap_Z == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_backend_canvas_Bitmap_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/backend/canvas/Bitmap;Z)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_backend_canvas_Bitmap_Z, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_backend_canvas_Bitmap_Z, __args);
			global::System.GC.KeepAlive (bitmap);
		}

		/// <summary>
		/// Delegate for Java calls to bind, created on first request and then reused.
		/// </summary>
		static Delegate cb_bind;
#pragma warning disable 0169
		/// <summary>
		/// Named in Bind's Register attribute. It builds the delegate once and returns that same
		/// instance on every later call.
		/// </summary>
		static Delegate GetBindHandler ()
		{
			if (cb_bind == null)
				cb_bind = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Bind);
			return cb_bind;
		}

		/// <summary>
		/// Entry point from Java into .NET. It maps the raw Java this to its .NET wrapper with
		/// DoNotTransfer, so the caller keeps ownership of the reference. It then calls Bind, so
		/// any .NET override runs.
		/// </summary>
		static void n_Bind (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Renderer.Bucket.TextureItem __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.TextureItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Bind ();
		}
#pragma warning restore 0169

		static IntPtr id_bind;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextureItem']/method[@name='bind' and count(parameter)=0]"
		[global::Android.Runtime.Register ("bind", "()V", "GetBindHandler")]
		public virtual unsafe void Bind ()
		{
			if (id_bind == IntPtr.Zero)
				id_bind = JNIEnv.GetMethodID (class_ref, "bind", "()V");

			// The non-virtual branch calls the Java bind on ThresholdClass directly. Without it, a
			// .NET subclass calling base.Bind would reach its own override again through Java.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_bind);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bind", "()V"));
		}

		/// <summary>
		/// Cached static method ID for clone.
		/// </summary>
		static IntPtr id_clone_Lorg_jalmerel_renderer_bucket_TextureItem_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextureItem']/method[@name='clone' and count(parameter)=1 and parameter[1][@type='org.jalmerel.renderer.bucket.TextureItem']]"
		[global::Android.Runtime.Register ("clone", "(Lorg/jalmerel/renderer/bucket/TextureItem;)Lorg/jalmerel/renderer/bucket/TextureItem;", "")]
		public static unsafe global::Org.Jalmerel.Renderer.Bucket.TextureItem Clone (global::Org.Jalmerel.Renderer.Bucket.TextureItem ti)
		{
			if (id_clone_Lorg_jalmerel_renderer_bucket_TextureItem_ == IntPtr.Zero)
				id_clone_Lorg_jalmerel_renderer_bucket_TextureItem_ = JNIEnv.GetStaticMethodID (class_ref, "clone", "(Lorg/jalmerel/renderer/bucket/TextureItem;)Lorg/jalmerel/renderer/bucket/TextureItem;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (ti);
			// clone is static in Java, so it is called on class_ref rather than on an instance.
			// The returned local reference passes to the result wrapper.
			global::Org.Jalmerel.Renderer.Bucket.TextureItem __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.TextureItem> (JNIEnv.CallStaticObjectMethod  (class_ref, id_clone_Lorg_jalmerel_renderer_bucket_TextureItem_, __args), JniHandleOwnership.TransferLocalRef);
			// Keeps ti reachable until the static call that used its handle has returned.
			global::System.GC.KeepAlive (ti);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to dispose, built on first request.
		/// </summary>
		static Delegate cb_dispose;
#pragma warning disable 0169
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Dispose);
			return cb_dispose;
		}

		/// <summary>
		/// Returns a handle rather than an object. ToLocalJniHandle turns the .NET result of
		/// Dispose into a local reference, which becomes the Java method's return value.
		/// </summary>
		static IntPtr n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Renderer.Bucket.TextureItem __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.TextureItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Dispose ());
		}
#pragma warning restore 0169

		static IntPtr id_dispose;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextureItem']/method[@name='dispose' and count(parameter)=0]"
		[global::Android.Runtime.Register ("dispose", "()Lorg/jalmerel/renderer/bucket/TextureItem;", "GetDisposeHandler")]
		public virtual unsafe global::Org.Jalmerel.Renderer.Bucket.TextureItem Dispose ()
		{
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()Lorg/jalmerel/renderer/bucket/TextureItem;");

			// Both branches wrap the returned reference with TransferLocalRef; only the way the
			// Java method is dispatched differs.
			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.TextureItem> (JNIEnv.CallObjectMethod  (Handle, id_dispose), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.TextureItem> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispose", "()Lorg/jalmerel/renderer/bucket/TextureItem;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached static method ID for disposeTextures.
		/// </summary>
		static IntPtr id_disposeTextures;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextureItem']/method[@name='disposeTextures' and count(parameter)=0]"
		[global::Android.Runtime.Register ("disposeTextures", "()V", "")]
		public static unsafe void DisposeTextures ()
		{
			// Static and not overridable, so its Register attribute names no handler, and it is
			// called on class_ref with no instance or arguments.
			if (id_disposeTextures == IntPtr.Zero)
				id_disposeTextures = JNIEnv.GetStaticMethodID (class_ref, "disposeTextures", "()V");
			JNIEnv.CallStaticVoidMethod (class_ref, id_disposeTextures);
		}

		/// <summary>
		/// Delegate for Java calls to upload, created lazily like the other handlers.
		/// </summary>
		static Delegate cb_upload;
#pragma warning disable 0169
		static Delegate GetUploadHandler ()
		{
			if (cb_upload == null)
				cb_upload = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Upload);
			return cb_upload;
		}

		/// <summary>
		/// Resolves the .NET wrapper for the Java object without taking ownership, then calls the
		/// possibly overridden Upload.
		/// </summary>
		static void n_Upload (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Renderer.Bucket.TextureItem __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.TextureItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Upload ();
		}
#pragma warning restore 0169

		static IntPtr id_upload;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextureItem']/method[@name='upload' and count(parameter)=0]"
		[global::Android.Runtime.Register ("upload", "()V", "GetUploadHandler")]
		public virtual unsafe void Upload ()
		{
			// The method ID is cached for the virtual path. The non-virtual path below looks up
			// the ID again on ThresholdClass on every call.
			if (id_upload == IntPtr.Zero)
				id_upload = JNIEnv.GetMethodID (class_ref, "upload", "()V");

			// Same dispatch rule as Bind: virtual for an exact TextureItem, non-virtual to the
			// Java implementation for subclasses.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_upload);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "upload", "()V"));
		}

	}
}
