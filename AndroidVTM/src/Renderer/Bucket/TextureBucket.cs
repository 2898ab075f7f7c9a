/*
 * Exposes the Java TextureBucket, a RenderBucket subclass, with its nested Renderer and Shader
 * classes to managed code. The constants copy Java static values and, being C# const, are compiled
 * into each caller, so editing them here does not change the Java side. Fixed reads and writes a
 * Java boolean field, and the constructor, Textures and Render reach Java through method IDs
 * cached on first use. Textures and Render can also be entered from Java through n_GetTextures and
 * n_Render_II, so managed overrides run when Java calls them. Renderer.Draw hands a bucket, a
 * viewport and a scale to the Java static draw method and wraps the bucket it returns.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Renderer.Bucket;

// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextureBucket']"
[global::Android.Runtime.Register ("org/jalmerel/renderer/bucket/TextureBucket", DoNotGenerateAcw=true)]
public class TextureBucket : global::Org.Jalmerel.Renderer.Bucket.RenderBucket {
	// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextureBucket']/field[@name='INDICES_PER_SPRITE']"
	[Register ("INDICES_PER_SPRITE")]
	public const int IndicesPerSprite = (int) 6;

	// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextureBucket']/field[@name='TEXTURE_HEIGHT']"
	[Register ("TEXTURE_HEIGHT")]
	public const int TextureHeight = (int) 256;

	// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextureBucket']/field[@name='TEXTURE_WIDTH']"
	[Register ("TEXTURE_WIDTH")]
	public const int TextureWidth = (int) 1024;

	/// <summary>
	/// Cached field ID of the Java field fixed, whose signature "Z" makes it a Java boolean.
	/// </summary>
	static IntPtr fixed_jfieldId;

	// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextureBucket']/field[@name='fixed']"
	[Register ("fixed")]
	public unsafe bool Fixed {
		get {
			if (fixed_jfieldId == IntPtr.Zero) {
				fixed_jfieldId = JNIEnv.GetFieldID (class_ref, "fixed", "Z");
			}
			return JNIEnv.GetBooleanField (Handle, fixed_jfieldId);
		}
		set {
			if (fixed_jfieldId == IntPtr.Zero) {
				fixed_jfieldId = JNIEnv.GetFieldID (class_ref, "fixed", "Z");
			}
			JNIEnv.SetField (Handle, fixed_jfieldId, value);
		}
	}

	/// <summary>
	/// Filled by FindClass on first use; hides the RenderBucket member of the same name so lookups
	/// here use the TextureBucket class.
	/// </summary>
	internal static new IntPtr java_class_handle;
	internal static new IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("org/jalmerel/renderer/bucket/TextureBucket", ref java_class_handle);
		}
	}

	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	/// <summary>
	/// Textures and Render compare the runtime type with this to choose between virtual and
	/// nonvirtual calls into Java.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get { return typeof (TextureBucket); }
	}

	/// <summary>
	/// Used by the runtime to wrap an existing Java TextureBucket, such as one returned by
	/// Renderer.Draw, without creating a new object.
	/// </summary>
	protected TextureBucket (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Cached ID of the Java constructor that takes a single byte.
	/// </summary>
	static IntPtr id_ctor_B;
	// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextureBucket']/constructor[@name='TextureBucket' and count(parameter)=1 and parameter[1][@type='byte']]"
	[Register (".ctor", "(B)V", "")]
	public unsafe TextureBucket (sbyte type) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// One signature string serves both creation paths below.
		const string __id = "(B)V";

		if (Handle != IntPtr.Zero)
			return;

		// The argument block is filled before branching because both the subclass path and the
		// exact-type path pass it to the Java constructor.
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (type);

		// A managed subclass needs a Java object of its own peer class, so creation goes by
		// GetType() instead of class_ref and id_ctor_B.
		if (GetType () != typeof (TextureBucket)) {
			SetHandle (
					JNIEnv.StartCreateInstance (GetType (), __id, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, __id, __args);
			return;
		}

		if (id_ctor_B == IntPtr.Zero)
			id_ctor_B = JNIEnv.GetMethodID (class_ref, "<init>", __id);
		// The handle is attached before FinishCreateInstance runs the Java constructor, so managed
		// callbacks made during construction find this wrapper.
		SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor_B, __args),
				JniHandleOwnership.TransferLocalRef);
		JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_B, __args);
	}

#pragma warning disable 0169
	/// <summary>
	/// Callback delegate for Java calls of getTextures, created once by GetGetTexturesHandler.
	/// </summary>
	static Delegate? cb_getTextures;
#pragma warning restore 0169

	/// <summary>
	/// Named in the Register attribute on the Textures getter; the runtime uses the delegate it
	/// returns as the native entry point for managed subclasses.
	/// </summary>
	static Delegate GetGetTexturesHandler ()
	{
		if (cb_getTextures == null)
			cb_getTextures = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTextures);
		return cb_getTextures;
	}

	static IntPtr n_GetTextures (IntPtr jnienv, IntPtr native__this)
	{
		// The Java caller keeps ownership of native__this, so it is wrapped with DoNotTransfer.
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.TextureBucket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Reading the virtual Textures property runs a managed override if one exists; the result
		// goes back to Java as a local reference.
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Textures);
		return __ret;
	}

	static IntPtr id_getTextures;
	public virtual unsafe global::Org.Jalmerel.Renderer.Bucket.TextureItem Textures {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextureBucket']/method[@name='getTextures' and count(parameter)=0]"
		[Register ("getTextures", "()Lorg/jalmerel/renderer/bucket/TextureItem;", "GetGetTexturesHandler")]
		get {
			if (id_getTextures == IntPtr.Zero)
				id_getTextures = JNIEnv.GetMethodID (class_ref, "getTextures", "()Lorg/jalmerel/renderer/bucket/TextureItem;");
			try {

				// An exact TextureBucket uses a virtual call; a managed subclass calls the Java
				// TextureBucket.getTextures nonvirtually, looking the method ID up on each call,
				// so an override calling base.Textures does not loop back through n_GetTextures.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.TextureItem> (JNIEnv.CallObjectMethod  (Handle, id_getTextures), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.TextureItem> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTextures", "()Lorg/jalmerel/renderer/bucket/TextureItem;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Callback delegate for Java calls of render, created once by GetRender_IIHandler.
	/// </summary>
	static Delegate? cb_render_II;
#pragma warning restore 0169

	static Delegate GetRender_IIHandler ()
	{
		if (cb_render_II == null)
			cb_render_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_Render_II);
		return cb_render_II;
	}

	static void n_Render_II (IntPtr jnienv, IntPtr native__this, int offset, int numIndices)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.TextureBucket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Forwards both integers unchanged to the virtual Render, so a managed override receives
		// them as Java passed them.
		__this.Render (offset, numIndices);
	}

	static IntPtr id_render_II;
	// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextureBucket']/method[@name='render' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
	[Register ("render", "(II)V", "GetRender_IIHandler")]
	public virtual unsafe void Render (int offset, int numIndices)
	{
		// Cached method ID for render with signature (II)V, two ints and no result.
		if (id_render_II == IntPtr.Zero)
			id_render_II = JNIEnv.GetMethodID (class_ref, "render", "(II)V");
		try {
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (offset);
			__args [1] = new JValue (numIndices);

			// Same dispatch rule as Textures: a virtual call for an exact TextureBucket, a
			// nonvirtual call into the Java implementation for a managed subclass.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_render_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "render", "(II)V"), __args);
		} finally {
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextureBucket.Renderer']"
	[global::Android.Runtime.Register ("org/jalmerel/renderer/bucket/TextureBucket$Renderer", DoNotGenerateAcw=true)]
	public sealed class Renderer : global::Java.Lang.Object {
		/// <summary>
		/// Renderer resolves its own nested Java class, named with a $ separator, separately from
		/// the outer TextureBucket.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/renderer/bucket/TextureBucket$Renderer", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Renderer); }
		}

		/// <summary>
		/// Internal, so only code in this assembly, such as the runtime's wrapping of returned
		/// objects, can bind a managed Renderer to an existing Java object.
		/// </summary>
		internal Renderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextureBucket.Renderer']/constructor[@name='TextureBucket.Renderer' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public Renderer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (Renderer)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached static method ID for draw, looked up on class_ref the first time Draw runs.
		/// </summary>
		static IntPtr id_draw_Lorg_jalmerel_renderer_bucket_RenderBucket_Lorg_jalmerel_renderer_GLViewport_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextureBucket.Renderer']/method[@name='draw' and count(parameter)=3 and parameter[1][@type='org.jalmerel.renderer.bucket.RenderBucket'] and parameter[2][@type='org.jalmerel.renderer.GLViewport'] and parameter[3][@type='float']]"
		[Register ("draw", "(Lorg/jalmerel/renderer/bucket/RenderBucket;Lorg/jalmerel/renderer/GLViewport;F)Lorg/jalmerel/renderer/bucket/RenderBucket;", "")]
		public unsafe static global::Org.Jalmerel.Renderer.Bucket.RenderBucket Draw (global::Org.Jalmerel.Renderer.Bucket.RenderBucket b, global::Org.Jalmerel.Renderer.GLViewport v, float scale)
		{
			if (id_draw_Lorg_jalmerel_renderer_bucket_RenderBucket_Lorg_jalmerel_renderer_GLViewport_F == IntPtr.Zero)
				id_draw_Lorg_jalmerel_renderer_bucket_RenderBucket_Lorg_jalmerel_renderer_GLViewport_F = JNIEnv.GetStaticMethodID (class_ref, "draw", "(Lorg/jalmerel/renderer/bucket/RenderBucket;Lorg/jalmerel/renderer/GLViewport;F)Lorg/jalmerel/renderer/bucket/RenderBucket;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (b);
			__args [1] = new JValue (v);
			__args [2] = new JValue (scale);
			// The returned bucket arrives as a local reference, which GetObject takes over and
			// wraps as a RenderBucket.
			var __rm = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.RenderBucket> (JNIEnv.CallStaticObjectMethod  (class_ref, id_draw_Lorg_jalmerel_renderer_bucket_RenderBucket_Lorg_jalmerel_renderer_GLViewport_F, __args), JniHandleOwnership.TransferLocalRef);
			// KeepAlive holds b and v until the JNI call has returned, so their Java handles stay
			// valid throughout it.
			GC.KeepAlive (b);
			GC.KeepAlive (v);
			return __rm;
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextureBucket.Shader']"
	[global::Android.Runtime.Register ("org/jalmerel/renderer/bucket/TextureBucket$Shader", DoNotGenerateAcw=true)]
	public class Shader : global::Org.Jalmerel.Renderer.GLShader {
		/// <summary>
		/// Shader resolves its own nested Java class and hides the GLShader member of the same
		/// name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/renderer/bucket/TextureBucket$Shader", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Shader); }
		}

		/// <summary>
		/// This wrapping constructor is the only constructor Shader declares, so managed code gets
		/// instances by wrapping existing Java objects rather than by creating new ones here.
		/// </summary>
		protected Shader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
