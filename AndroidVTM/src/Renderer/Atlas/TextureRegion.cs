/*
 * Exposes a Java texture-region object to C# through JNI, with two properties that read and write
 * its rectangle and texture fields and a constructor that creates the Java instance. The class
 * reference, field IDs and constructor method ID are looked up on first use and cached in static
 * fields shared by all instances. Each accessor makes sure its ID is cached before reading or
 * writing through the object's Handle.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Renderer.Atlas
{
	[Register("org/jalmerel/renderer/atlas/TextureRegion", DoNotGenerateAcw=true)]
	public class TextureRegion : Java.Lang.Object
	{
		/// <summary>
		/// Cached JNI field IDs; zero means the lookup has not run yet.
		/// </summary>
		static IntPtr rect_jfieldId;
		static IntPtr texture_jfieldId;

		[Register("rect")]
		public TextureAtlas.Rect Rect {
			get {
				if (rect_jfieldId == IntPtr.Zero)
					rect_jfieldId = JNIEnv.GetFieldID (class_ref, "rect", "Lorg/jalmerel/renderer/atlas/TextureAtlas$Rect;");
				// GetObjectField yields a local reference, and TransferLocalRef passes its
				// ownership to the returned wrapper.
				return GetObject<TextureAtlas.Rect>(JNIEnv.GetObjectField(Handle, rect_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (rect_jfieldId == IntPtr.Zero)
					rect_jfieldId = JNIEnv.GetFieldID (class_ref, "rect", "Lorg/jalmerel/renderer/atlas/TextureAtlas$Rect;");
				// The value becomes a local JNI reference that is deleted in the finally block, so
				// it is released even if SetField throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, rect_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register("texture")]
		public global::Org.Jalmerel.Renderer.Bucket.TextureItem Texture {
			get {
				if (texture_jfieldId == IntPtr.Zero)
					texture_jfieldId = JNIEnv.GetFieldID (class_ref, "texture", "Lorg/jalmerel/renderer/bucket/TextureItem;");
				return GetObject<global::Org.Jalmerel.Renderer.Bucket.TextureItem>(JNIEnv.GetObjectField(Handle, texture_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (texture_jfieldId == IntPtr.Zero)
					texture_jfieldId = JNIEnv.GetFieldID (class_ref, "texture", "Lorg/jalmerel/renderer/bucket/TextureItem;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, texture_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				// FindClass stores the class handle in java_class_handle by ref, so the class is
				// found once and reused afterwards.
				return JNIEnv.FindClass ("org/jalmerel/renderer/atlas/TextureRegion", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass { get { return class_ref; } }

		protected override global::System.Type ThresholdType { get { return typeof (TextureRegion); } }

		/// <summary>
		/// Wraps an existing Java reference, and transfer states who owns it.
		/// </summary>
		protected TextureRegion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Lorg_jalmerel_renderer_bucket_TextureItem_Lorg_jalmerel_renderer_atlas_TextureAtlas_Rect_;

		[Register (".ctor", "(Lorg/jalmerel/renderer/bucket/TextureItem;Lorg/jalmerel/renderer/atlas/TextureAtlas$Rect;)V", "")]
		public unsafe TextureRegion (global::Org.Jalmerel.Renderer.Bucket.TextureItem texture, Org.Jalmerel.Renderer.Atlas.TextureAtlas.Rect r) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already attached, so no new Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// The argument order must match the constructor signature: texture first, then the
			// rectangle.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (texture);
			__args [1] = new JValue (r);
			// For a subclass, the instance is created from the managed runtime type.
			if (GetType () != typeof (TextureRegion)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/renderer/bucket/TextureItem;Lorg/jalmerel/renderer/atlas/TextureAtlas$Rect;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/renderer/bucket/TextureItem;Lorg/jalmerel/renderer/atlas/TextureAtlas$Rect;)V", __args);
				return;
			}

			// The constructor method ID is cached just like the field IDs.
			if (id_ctor_Lorg_jalmerel_renderer_bucket_TextureItem_Lorg_jalmerel_renderer_atlas_TextureAtlas_Rect_ == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_renderer_bucket_TextureItem_Lorg_jalmerel_renderer_atlas_TextureAtlas_Rect_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/renderer/bucket/TextureItem;Lorg/jalmerel/renderer/atlas/TextureAtlas$Rect;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_renderer_bucket_TextureItem_Lorg_jalmerel_renderer_atlas_TextureAtlas_Rect_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle,
					class_ref, id_ctor_Lorg_jalmerel_renderer_bucket_TextureItem_Lorg_jalmerel_renderer_atlas_TextureAtlas_Rect_,
					__args);
			// Only handles went into __args, so texture and r are kept alive until the Java
			// constructor has finished.
			GC.KeepAlive (texture);
			GC.KeepAlive (r);
		}
	}
}
