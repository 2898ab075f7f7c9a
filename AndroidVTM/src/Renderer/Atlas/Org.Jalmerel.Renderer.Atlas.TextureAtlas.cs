/*
 * Exposes a Java texture atlas class and its nested Rect and Slot classes to C# through JNI. Each
 * property reads or writes a Java field, and each method packs its arguments into a JValue array
 * for the Java method with the same signature. Class, field and method ids are looked up on first
 * use and cached in static fields. Wrappers of the exact type dispatch virtually, while C#
 * subclasses call the Java implementation nonvirtually through ThresholdClass. The n_ methods
 * carry calls the other way, from Java into C# overrides. Each constructor creates the Java peer
 * first, because every member acts on Handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jalmerel.Renderer.Atlas {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.renderer.atlas']/class[@name='TextureAtlas']"
	[Register ("org/jalmerel/renderer/atlas/TextureAtlas", DoNotGenerateAcw=true)]
	public class TextureAtlas : global::Org.Jalmerel.Utils.Pool.Inlist {
		/// <summary>
		/// Field id for the Java mSlots field. It is fetched on first access and shared by all
		/// instances, and both accessors fill it the same way, so either may run first.
		/// </summary>
		static IntPtr mSlots_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.atlas']/class[@name='TextureAtlas']/field[@name='mSlots']"
		[Register ("mSlots")]
		public global::Org.Jalmerel.Renderer.Atlas.TextureAtlas.Slot MSlots {
			get {
				if (mSlots_jfieldId == IntPtr.Zero)
					mSlots_jfieldId = JNIEnv.GetFieldID (class_ref, "mSlots", "Lorg/jalmerel/renderer/atlas/TextureAtlas$Slot;");
				// GetObjectField returns a local reference, and TransferLocalRef hands it to the
				// returned wrapper, so the caller does not release it.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Atlas.TextureAtlas.Slot> (JNIEnv.GetObjectField (Handle, mSlots_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mSlots_jfieldId == IntPtr.Zero)
					mSlots_jfieldId = JNIEnv.GetFieldID (class_ref, "mSlots", "Lorg/jalmerel/renderer/atlas/TextureAtlas$Slot;");
				// The setter makes its own local reference to the value's Java object. The finally
				// block deletes it even when SetField throws, so repeated assignments do not pile
				// up local references.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mSlots_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field id for the Java texture field, cached the same way as the mSlots id and resolved
		/// against this class's class_ref.
		/// </summary>
		static IntPtr texture_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.atlas']/class[@name='TextureAtlas']/field[@name='texture']"
		[Register ("texture")]
		public global::Org.Jalmerel.Renderer.Bucket.TextureItem Texture {
			get {
				if (texture_jfieldId == IntPtr.Zero)
					texture_jfieldId = JNIEnv.GetFieldID (class_ref, "texture", "Lorg/jalmerel/renderer/bucket/TextureItem;");
				// Ownership of the local reference from GetObjectField passes to the TextureItem
				// wrapper, as in MSlots.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.TextureItem> (JNIEnv.GetObjectField (Handle, texture_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (texture_jfieldId == IntPtr.Zero)
					texture_jfieldId = JNIEnv.GetFieldID (class_ref, "texture", "Lorg/jalmerel/renderer/bucket/TextureItem;");
				// The temporary local reference lives only for the SetField call and is deleted in
				// the finally block.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, texture_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cache for the Java class reference. FindClass fills it through ref on the first call,
		/// and every field id, method id and constructor below resolves against it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/renderer/atlas/TextureAtlas", ref java_class_handle);
			}
		}

		/// <summary>
		/// Each method compares the runtime type with ThresholdType. For a C# subclass, calls go
		/// nonvirtually to this Java class, so the Java implementation runs instead of dispatching
		/// back into a C# override that could call base and loop.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// When GetType() equals this type, the wrapper is not a C# subclass, and the plain virtual
		/// JNI call is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TextureAtlas); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The transfer value says whether
		/// the wrapper takes over the given reference.
		/// </summary>
		protected TextureAtlas (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method id of the (int, int) Java constructor, used only when the exact
		/// TextureAtlas type is being built.
		/// </summary>
		static IntPtr id_ctor_II;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.renderer.atlas']/class[@name='TextureAtlas']/constructor[@name='TextureAtlas' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register (".ctor", "(II)V", "")]
		public unsafe TextureAtlas (int width, int height) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already attached, so the Java peer is never created
			// twice for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Arguments go into stack-allocated JValue slots in the order of the (II)V signature:
			// width, then height.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (width);
			__args [1] = new JValue (height);
			// For a C# subclass, the Java object is created from the subclass's own type, so its
			// Java counterpart is built rather than a plain TextureAtlas. The signature string
			// picks the matching constructor.
			if (GetType () != typeof (TextureAtlas)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(II)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Allocation and the constructor call are separate steps, with SetHandle between
				// them, so this wrapper owns the object before the Java constructor body runs.
				JNIEnv.FinishCreateInstance (Handle, "(II)V", __args);
				return;
			}

			// Exact type: uses the cached <init> id of the TextureAtlas class directly.
			if (id_ctor_II == IntPtr.Zero)
				id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_II, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_II, __args);
		}

		static IntPtr id_ctor_Lorg_jalmerel_backend_canvas_Bitmap_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.renderer.atlas']/class[@name='TextureAtlas']/constructor[@name='TextureAtlas' and count(parameter)=1 and parameter[1][@type='org.jalmerel.backend.canvas.Bitmap']]"
		[Register (".ctor", "(Lorg/jalmerel/backend/canvas/Bitmap;)V", "")]
		public unsafe TextureAtlas (global::Org.Jalmerel.Backend.Canvas.IBitmap bitmap) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the size constructor: an already attached handle means the peer
			// exists.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			// The bitmap is passed as a Java object reference in the single argument slot of the
			// (Bitmap)V signature.
			__args [0] = new JValue (bitmap);
			// Subclass path: the Java side is instantiated from the runtime C# type with the
			// Bitmap constructor signature.
			if (GetType () != typeof (TextureAtlas)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/backend/canvas/Bitmap;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/backend/canvas/Bitmap;)V", __args);
				return;
			}

			if (id_ctor_Lorg_jalmerel_backend_canvas_Bitmap_ == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_backend_canvas_Bitmap_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/backend/canvas/Bitmap;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_backend_canvas_Bitmap_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_backend_canvas_Bitmap_, __args);
			// Keeps the managed bitmap wrapper reachable until the Java constructor has finished
			// using its handle.
			GC.KeepAlive (bitmap);
		}

		/// <summary>
		/// Cached delegate through which Java calls getRegions on a C# subclass. It is built once
		/// by GetGetRegionsHandler, which the Register attribute on Regions names.
		/// </summary>
		static Delegate cb_getRegions;
#pragma warning disable 0169
		/// <summary>
		/// Reached by the name given in the Register attribute, not by any C# call, which is why
		/// the unused-member warning is turned off around it.
		/// </summary>
		static Delegate GetGetRegionsHandler ()
		{
			if (cb_getRegions == null)
				cb_getRegions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRegions);
			return cb_getRegions;
		}

		/// <summary>
		/// Runs when Java calls getRegions on an object whose C# type overrides Regions. It finds
		/// the existing wrapper without taking the caller's reference (DoNotTransfer), reads the C#
		/// property, and returns the dictionary as a new local JNI reference.
		/// </summary>
		static IntPtr n_GetRegions (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Renderer.Atlas.TextureAtlas __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Atlas.TextureAtlas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<global::Java.Lang.Object, global::Org.Jalmerel.Renderer.Atlas.TextureRegion>.ToLocalJniHandle (__this.Regions);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for getRegions, cached on first use of the property.
		/// </summary>
		static IntPtr id_getRegions;
		public unsafe virtual global::System.Collections.Generic.IDictionary<global::Java.Lang.Object, global::Org.Jalmerel.Renderer.Atlas.TextureRegion> Regions {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.atlas']/class[@name='TextureAtlas']/method[@name='getRegions' and count(parameter)=0]"
			[Register ("getRegions", "()Ljava/util/Map;", "GetGetRegionsHandler")]
			get {
				if (id_getRegions == IntPtr.Zero)
					id_getRegions = JNIEnv.GetMethodID (class_ref, "getRegions", "()Ljava/util/Map;");
				// The exact type calls virtually. A subclass calls the TextureAtlas implementation
				// nonvirtually and looks the method id up on ThresholdClass on every call instead
				// of caching it. Either way, the returned java.util.Map is wrapped as a dictionary
				// keyed by Java objects.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaDictionary<global::Java.Lang.Object, global::Org.Jalmerel.Renderer.Atlas.TextureRegion>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getRegions), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaDictionary<global::Java.Lang.Object, global::Org.Jalmerel.Renderer.Atlas.TextureRegion>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle,  ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRegions", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for Java-to-C# calls of addTextureRegion, filled lazily by the handler
		/// method below.
		/// </summary>
		static Delegate cb_addTextureRegion_Ljava_lang_Object_Lorg_jalmerel_renderer_atlas_TextureAtlas_Rect_;
#pragma warning disable 0169
		static Delegate GetAddTextureRegion_Ljava_lang_Object_Lorg_jalmerel_renderer_atlas_TextureAtlas_Rect_Handler ()
		{
			if (cb_addTextureRegion_Ljava_lang_Object_Lorg_jalmerel_renderer_atlas_TextureAtlas_Rect_ == null)
				cb_addTextureRegion_Ljava_lang_Object_Lorg_jalmerel_renderer_atlas_TextureAtlas_Rect_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddTextureRegion_Ljava_lang_Object_Lorg_jalmerel_renderer_atlas_TextureAtlas_Rect_);
			return cb_addTextureRegion_Ljava_lang_Object_Lorg_jalmerel_renderer_atlas_TextureAtlas_Rect_;
		}

		/// <summary>
		/// Java-side entry for AddTextureRegion overrides. Both arguments are wrapped with
		/// DoNotTransfer, because the references still belong to the Java caller.
		/// </summary>
		static void n_AddTextureRegion_Ljava_lang_Object_Lorg_jalmerel_renderer_atlas_TextureAtlas_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_r)
		{
			global::Org.Jalmerel.Renderer.Atlas.TextureAtlas __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Atlas.TextureAtlas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object key = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_key, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Renderer.Atlas.TextureAtlas.Rect r = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Atlas.TextureAtlas.Rect> (native_r, JniHandleOwnership.DoNotTransfer);
			__this.AddTextureRegion (key, r);
		}
#pragma warning restore 0169

		static IntPtr id_addTextureRegion_Ljava_lang_Object_Lorg_jalmerel_renderer_atlas_TextureAtlas_Rect_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.atlas']/class[@name='TextureAtlas']/method[@name='addTextureRegion' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='org.jalmerel.renderer.atlas.TextureAtlas.Rect']]"
		[Register ("addTextureRegion", "(Ljava/lang/Object;Lorg/jalmerel/renderer/atlas/TextureAtlas$Rect;)V", "GetAddTextureRegion_Ljava_lang_Object_Lorg_jalmerel_renderer_atlas_TextureAtlas_Rect_Handler")]
		public unsafe virtual void AddTextureRegion (global::Java.Lang.Object key, global::Org.Jalmerel.Renderer.Atlas.TextureAtlas.Rect r)
		{
			// Method id for addTextureRegion, looked up once against the TextureAtlas class.
			if (id_addTextureRegion_Ljava_lang_Object_Lorg_jalmerel_renderer_atlas_TextureAtlas_Rect_ == IntPtr.Zero)
				id_addTextureRegion_Ljava_lang_Object_Lorg_jalmerel_renderer_atlas_TextureAtlas_Rect_ = JNIEnv.GetMethodID (class_ref, "addTextureRegion", "(Ljava/lang/Object;Lorg/jalmerel/renderer/atlas/TextureAtlas$Rect;)V");
			// The key goes first and the Rect second, matching the (Object, Rect) order of the JNI
			// signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (key);
			__args [1] = new JValue (r);
			// Exact TextureAtlas: a plain virtual call, then an immediate return.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod  (Handle, id_addTextureRegion_Ljava_lang_Object_Lorg_jalmerel_renderer_atlas_TextureAtlas_Rect_, __args);
				return;
			}
			// Subclass path: a nonvirtual call to the TextureAtlas implementation, with the method
			// id resolved on ThresholdClass each time.
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addTextureRegion", "(Ljava/lang/Object;Lorg/jalmerel/renderer/atlas/TextureAtlas$Rect;)V"), __args);
			// Keeps key and r reachable until the nonvirtual call has returned.
			GC.KeepAlive (key);
			GC.KeepAlive (r);
		}

		static Delegate cb_clear;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Clear callback delegate once; the Register attribute on Clear names this
		/// method.
		/// </summary>
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Called from Java when a C# subclass overrides Clear. It takes no arguments beyond the
		/// instance, so it only finds the wrapper and forwards the call.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Renderer.Atlas.TextureAtlas __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Atlas.TextureAtlas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169

		static IntPtr id_clear;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.atlas']/class[@name='TextureAtlas']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			// Clear has no parameters, so no JValue array is built. Only the virtual or nonvirtual
			// choice remains.
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clear);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clear", "()V"));
		}

		/// <summary>
		/// Method id for the static create method, cached separately from the instance method ids.
		/// </summary>
		static IntPtr id_create_III;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.atlas']/class[@name='TextureAtlas']/method[@name='create' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("create", "(III)Lorg/jalmerel/renderer/atlas/TextureAtlas;", "")]
		public static unsafe global::Org.Jalmerel.Renderer.Atlas.TextureAtlas Create (int width, int height, int depth)
		{
			// A static method is resolved with GetStaticMethodID and called on the class, so there
			// is no instance and no virtual or nonvirtual choice.
			if (id_create_III == IntPtr.Zero)
				id_create_III = JNIEnv.GetStaticMethodID (class_ref, "create", "(III)Lorg/jalmerel/renderer/atlas/TextureAtlas;");
			// Three int slots in signature order: width, height, depth.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (width);
			__args [1] = new JValue (height);
			__args [2] = new JValue (depth);
			// The returned local reference is wrapped with TransferLocalRef, so the new wrapper
			// takes it over.
			global::Org.Jalmerel.Renderer.Atlas.TextureAtlas __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Atlas.TextureAtlas> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_III, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getRegion_II;
#pragma warning disable 0169
		static Delegate GetGetRegion_IIHandler ()
		{
			if (cb_getRegion_II == null)
				cb_getRegion_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_GetRegion_II);
			return cb_getRegion_II;
		}

		/// <summary>
		/// Java-side entry for GetRegion overrides. The ints pass straight through, and the C#
		/// result is turned into a local reference for Java.
		/// </summary>
		static IntPtr n_GetRegion_II (IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			global::Org.Jalmerel.Renderer.Atlas.TextureAtlas __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Atlas.TextureAtlas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetRegion (width, height));
		}
#pragma warning restore 0169

		static IntPtr id_getRegion_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.atlas']/class[@name='TextureAtlas']/method[@name='getRegion' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("getRegion", "(II)Lorg/jalmerel/renderer/atlas/TextureAtlas$Rect;", "GetGetRegion_IIHandler")]
		public virtual unsafe global::Org.Jalmerel.Renderer.Atlas.TextureAtlas.Rect GetRegion (int width, int height)
		{
			// Method id for getRegion(int, int), cached on first call.
			if (id_getRegion_II == IntPtr.Zero)
				id_getRegion_II = JNIEnv.GetMethodID (class_ref, "getRegion", "(II)Lorg/jalmerel/renderer/atlas/TextureAtlas$Rect;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (width);
			__args [1] = new JValue (height);
			// Same dispatch rule as the other instance methods. The returned Rect reference is
			// taken over by its wrapper in both branches.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Atlas.TextureAtlas.Rect> (JNIEnv.CallObjectMethod  (Handle, id_getRegion_II, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Atlas.TextureAtlas.Rect> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRegion", "(II)Lorg/jalmerel/renderer/atlas/TextureAtlas$Rect;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getTextureRegion_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetGetTextureRegion_Ljava_lang_Object_Handler ()
		{
			if (cb_getTextureRegion_Ljava_lang_Object_ == null)
				cb_getTextureRegion_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTextureRegion_Ljava_lang_Object_);
			return cb_getTextureRegion_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-side entry for GetTextureRegion overrides. The key is wrapped without ownership,
		/// and the result goes back as a local reference.
		/// </summary>
		static IntPtr n_GetTextureRegion_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Org.Jalmerel.Renderer.Atlas.TextureAtlas __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Atlas.TextureAtlas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object key = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_key, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetTextureRegion (key));
		}
#pragma warning restore 0169

		static IntPtr id_getTextureRegion_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.atlas']/class[@name='TextureAtlas']/method[@name='getTextureRegion' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("getTextureRegion", "(Ljava/lang/Object;)Lorg/jalmerel/renderer/atlas/TextureRegion;", "GetGetTextureRegion_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Org.Jalmerel.Renderer.Atlas.TextureRegion GetTextureRegion (global::Java.Lang.Object key)
		{
			// Method id for getTextureRegion, cached on first call.
			if (id_getTextureRegion_Ljava_lang_Object_ == IntPtr.Zero)
				id_getTextureRegion_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "getTextureRegion", "(Ljava/lang/Object;)Lorg/jalmerel/renderer/atlas/TextureRegion;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (key);
			// The result is held in a variable so the KeepAlive below runs after whichever
			// dispatch branch was taken.
			global::Org.Jalmerel.Renderer.Atlas.TextureRegion __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Atlas.TextureRegion> (JNIEnv.CallObjectMethod  (Handle, id_getTextureRegion_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Atlas.TextureRegion> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTextureRegion", "(Ljava/lang/Object;)Lorg/jalmerel/renderer/atlas/TextureRegion;"), __args), JniHandleOwnership.TransferLocalRef);
			// Keeps the key wrapper alive through the Java call on both paths.
			GC.KeepAlive (key);
			return __ret;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.renderer.atlas']/class[@name='TextureAtlas.Rect']"
		[Register ("org/jalmerel/renderer/atlas/TextureAtlas$Rect", DoNotGenerateAcw=true)]
		public class Rect : global::Org.Jalmerel.Utils.Pool.Inlist {
			/// <summary>
			/// Rect fields are Java ints. Primitive fields need no local references, so each
			/// accessor reads or writes the value directly through its cached field id.
			/// </summary>
			static IntPtr h_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.atlas']/class[@name='TextureAtlas.Rect']/field[@name='h']"
			[Register ("h")]
			public int H {
				get {
					if (h_jfieldId == IntPtr.Zero)
						h_jfieldId = JNIEnv.GetFieldID (class_ref, "h", "I");
					return JNIEnv.GetIntField (Handle, h_jfieldId);
				}
				set {
					if (h_jfieldId == IntPtr.Zero)
						h_jfieldId = JNIEnv.GetFieldID (class_ref, "h", "I");
					JNIEnv.SetField (Handle, h_jfieldId, value);
				}
			}

			/// <summary>
			/// These ids are separate from Slot's fields of the same name, because a field id
			/// belongs to the class it was looked up on, here TextureAtlas$Rect through Rect's
			/// class_ref.
			/// </summary>
			static IntPtr w_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.atlas']/class[@name='TextureAtlas.Rect']/field[@name='w']"
			[Register ("w")]
			public int W {
				get {
					if (w_jfieldId == IntPtr.Zero)
						w_jfieldId = JNIEnv.GetFieldID (class_ref, "w", "I");
					return JNIEnv.GetIntField (Handle, w_jfieldId);
				}
				set {
					if (w_jfieldId == IntPtr.Zero)
						w_jfieldId = JNIEnv.GetFieldID (class_ref, "w", "I");
					JNIEnv.SetField (Handle, w_jfieldId, value);
				}
			}

			static IntPtr x_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.atlas']/class[@name='TextureAtlas.Rect']/field[@name='x']"
			[Register ("x")]
			public int X {
				get {
					if (x_jfieldId == IntPtr.Zero)
						x_jfieldId = JNIEnv.GetFieldID (class_ref, "x", "I");
					return JNIEnv.GetIntField (Handle, x_jfieldId);
				}
				set {
					if (x_jfieldId == IntPtr.Zero)
						x_jfieldId = JNIEnv.GetFieldID (class_ref, "x", "I");
					JNIEnv.SetField (Handle, x_jfieldId, value);
				}
			}

			static IntPtr y_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.atlas']/class[@name='TextureAtlas.Rect']/field[@name='y']"
			[Register ("y")]
			public int Y {
				get {
					if (y_jfieldId == IntPtr.Zero)
						y_jfieldId = JNIEnv.GetFieldID (class_ref, "y", "I");
					return JNIEnv.GetIntField (Handle, y_jfieldId);
				}
				set {
					if (y_jfieldId == IntPtr.Zero)
						y_jfieldId = JNIEnv.GetFieldID (class_ref, "y", "I");
					JNIEnv.SetField (Handle, y_jfieldId, value);
				}
			}
			/// <summary>
			/// Rect's own class cache. Inside Rect, this class_ref hides the outer TextureAtlas
			/// one, so every Rect id resolves against the nested Java class.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/renderer/atlas/TextureAtlas$Rect", ref java_class_handle);
				}
			}

			/// <summary>
			/// Rect's threshold is its own Java class, so nonvirtual calls from a C# subclass of
			/// Rect go to the Rect implementation.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Rect); }
			}

			/// <summary>
			/// Wraps an existing Java Rect, for example one returned by GetRegion.
			/// </summary>
			protected Rect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_IIII;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.renderer.atlas']/class[@name='TextureAtlas.Rect']/constructor[@name='TextureAtlas.Rect' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
			[Register (".ctor", "(IIII)V", "")]
			public unsafe Rect (int x, int y, int w, int h) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a peer is already attached.
				if (Handle != IntPtr.Zero)
					return;

				// The order x, y, w, h matches (IIII)V. Because all four are ints, a swap would
				// silently pass a size as a position.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (x);
				__args [1] = new JValue (y);
				__args [2] = new JValue (w);
				__args [3] = new JValue (h);
				// A C# subclass of Rect is instantiated from its own type with the same signature.
				if (GetType () != typeof (Rect)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(IIII)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(IIII)V", __args);
					return;
				}

				// Exact Rect: uses the cached <init> id of TextureAtlas$Rect.
				if (id_ctor_IIII == IntPtr.Zero)
					id_ctor_IIII = JNIEnv.GetMethodID (class_ref, "<init>", "(IIII)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_IIII, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIII, __args);
			}
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.renderer.atlas']/class[@name='TextureAtlas.Slot']"
		[Register ("org/jalmerel/renderer/atlas/TextureAtlas$Slot", DoNotGenerateAcw=true)]
		public class Slot : global::Org.Jalmerel.Utils.Pool.Inlist {
			/// <summary>
			/// Slot exposes x, y and w but no height field. Its ids resolve against
			/// TextureAtlas$Slot, not Rect, even where field names match.
			/// </summary>
			static IntPtr w_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.atlas']/class[@name='TextureAtlas.Slot']/field[@name='w']"
			[Register ("w")]
			public int W {
				get {
					if (w_jfieldId == IntPtr.Zero)
						w_jfieldId = JNIEnv.GetFieldID (class_ref, "w", "I");
					return JNIEnv.GetIntField (Handle, w_jfieldId);
				}
				set {
					if (w_jfieldId == IntPtr.Zero)
						w_jfieldId = JNIEnv.GetFieldID (class_ref, "w", "I");
					JNIEnv.SetField (Handle, w_jfieldId, value);
				}
			}

			static IntPtr x_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.atlas']/class[@name='TextureAtlas.Slot']/field[@name='x']"
			[Register ("x")]
			public int X {
				get {
					if (x_jfieldId == IntPtr.Zero)
						x_jfieldId = JNIEnv.GetFieldID (class_ref, "x", "I");
					return JNIEnv.GetIntField (Handle, x_jfieldId);
				}
				set {
					if (x_jfieldId == IntPtr.Zero)
						x_jfieldId = JNIEnv.GetFieldID (class_ref, "x", "I");
					JNIEnv.SetField (Handle, x_jfieldId, value);
				}
			}

			static IntPtr y_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.atlas']/class[@name='TextureAtlas.Slot']/field[@name='y']"
			[Register ("y")]
			public int Y {
				get {
					if (y_jfieldId == IntPtr.Zero)
						y_jfieldId = JNIEnv.GetFieldID (class_ref, "y", "I");
					return JNIEnv.GetIntField (Handle, y_jfieldId);
				}
				set {
					if (y_jfieldId == IntPtr.Zero)
						y_jfieldId = JNIEnv.GetFieldID (class_ref, "y", "I");
					JNIEnv.SetField (Handle, y_jfieldId, value);
				}
			}
			/// <summary>
			/// Class cache for TextureAtlas$Slot; it hides the outer class_ref inside Slot.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/renderer/atlas/TextureAtlas$Slot", ref java_class_handle);
				}
			}

			/// <summary>
			/// Nonvirtual calls from a C# subclass of Slot are directed to the Slot Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Slot); }
			}

			/// <summary>
			/// Wraps an existing Java Slot, such as the one read through MSlots.
			/// </summary>
			protected Slot (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_III;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.renderer.atlas']/class[@name='TextureAtlas.Slot']/constructor[@name='TextureAtlas.Slot' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register (".ctor", "(III)V", "")]
			public unsafe Slot (int x, int y, int w) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a handle already exists, so the peer is not created twice.
				if (Handle != IntPtr.Zero)
					return;

				// Three int arguments in the (III)V order: x, y, w.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (x);
				__args [1] = new JValue (y);
				__args [2] = new JValue (w);
				// A C# subclass of Slot is created from its runtime type so the matching Java
				// counterpart is built.
				if (GetType () != typeof (Slot)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(III)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(III)V", __args);
					return;
				}

				// Exact Slot: the constructor id is looked up once against TextureAtlas$Slot and
				// reused.
				if (id_ctor_III == IntPtr.Zero)
					id_ctor_III = JNIEnv.GetMethodID (class_ref, "<init>", "(III)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_III, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_III, __args);
			}
		}
	}
}
