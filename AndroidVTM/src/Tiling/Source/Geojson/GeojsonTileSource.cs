/*
 * Makes a Java tile source class usable from C#, in both directions. The constructors create the
 * matching Java object through JNI. The property getters and methods forward calls to Java using
 * method IDs that are looked up once and cached in static fields. The static n_ callbacks, handed
 * out by the Get...Handler methods named in each Register attribute, route Java calls into C#
 * overrides. Each forwarding member compares GetType() with ThresholdType to choose a virtual or a
 * nonvirtual Java call. GeojsonTileSourceInvoker wraps Java instances that have no C# subclass and
 * supplies the abstract DecodeTags.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Org.Jalmerel.Core;
using Org.Jalmerel.Tiling;

namespace Org.Jalmerel.Tiling.Source.Geojson
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.tiling.source.geojson']/class[@name='GeojsonTileSource']"
	[global::Android.Runtime.Register("org/jalmerel/tiling/source/geojson/GeojsonTileSource", DoNotGenerateAcw = true)]
	public abstract class GeojsonTileSource : global::Org.Jalmerel.Tiling.Source.UrlTileSource {
		/// <summary>
		/// Holds the cached Java class reference; `new` hides the field of the same name on
		/// UrlTileSource, so this class resolves its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass receives the field by ref, so the class lookup happens on first access and
		/// later reads return the cached handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/tiling/source/geojson/GeojsonTileSource", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the level at which this binding stops being
		/// overridden; the forwarding members compare against them to pick a dispatch mode.
		/// </summary>
		protected override IntPtr ThresholdClass { get { return class_ref; } }

		protected override global::System.Type ThresholdType { get { return typeof (GeojsonTileSource); } }

		/// <summary>
		/// Wraps an already existing Java object; transfer decides whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected GeojsonTileSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID, zero until the first direct construction of this exact type.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling.source.geojson']/class[@name='GeojsonTileSource']/constructor[@name='GeojsonTileSource' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		protected unsafe GeojsonTileSource (string urlString, string tilePath) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached to this instance, so
			// creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become JNI local references, and the finally block releases them even
			// if construction throws.
			IntPtr native_urlString = JNIEnv.NewString (urlString);
			IntPtr native_tilePath = JNIEnv.NewString (tilePath);
			try {
				// The argument array is on the stack and is only valid for this constructor call.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_urlString);
				__args [1] = new JValue (native_tilePath);
				// For a C# subclass, the Java object is created from the runtime type and the
				// signature, so the Java side matches the subclass instead of this class; the
				// early return skips the direct path below.
				if (GetType () != typeof (GeojsonTileSource)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;)V", __args);
					return;
				}

				// Lazy lookup: only the first construction pays for GetMethodID; later ones reuse
				// the cached ID.
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;)V");
				// Creation takes two steps. SetHandle takes ownership of the new local reference
				// before FinishCreateInstance runs the Java constructor on it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				// The string references are only needed for the constructor call, so they are
				// released once it returns or fails.
				JNIEnv.DeleteLocalRef (native_urlString);
				JNIEnv.DeleteLocalRef (native_tilePath);
			}
		}

		/// <summary>
		/// Cached method ID for the four-argument constructor, filled in on first direct use.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_II;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling.source.geojson']/class[@name='GeojsonTileSource']/constructor[@name='GeojsonTileSource' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;II)V", "")]
		protected unsafe GeojsonTileSource (string urlString, string tilePath, int zoomMin, int zoomMax) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the two-argument constructor: an attached Java object means there is
			// nothing to create.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings are released in the finally block below.
			IntPtr native_urlString = JNIEnv.NewString (urlString);
			IntPtr native_tilePath = JNIEnv.NewString (tilePath);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_urlString);
				__args [1] = new JValue (native_tilePath);
				// The zoom ints are passed by value and need no release; this code does not
				// compare zoomMin with zoomMax.
				__args [2] = new JValue (zoomMin);
				__args [3] = new JValue (zoomMax);
				// A subclass instance is created through its own runtime type, as in the other
				// constructors.
				if (GetType () != typeof (GeojsonTileSource)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;II)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;II)V", __args);
					return;
				}

				// Lazy, one-time lookup of the four-argument constructor ID.
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_II == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;II)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_II, __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_II, __args);
			} finally {
				// Releases the local references whether the Java constructor succeeded or threw.
				JNIEnv.DeleteLocalRef (native_urlString);
				JNIEnv.DeleteLocalRef (native_tilePath);
			}
		}

		/// <summary>
		/// Cached method ID for the builder constructor.
		/// </summary>
		static IntPtr id_ctor_Lorg_jalmerel_tiling_source_UrlTileSource_Builder_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling.source.geojson']/class[@name='GeojsonTileSource']/constructor[@name='GeojsonTileSource' and count(parameter)=1 and parameter[1][@type='org.jalmerel.tiling.source.UrlTileSource.Builder']]"
		[Register (".ctor", "(Lorg/jalmerel/tiling/source/UrlTileSource$Builder;)V", "")]
		protected unsafe GeojsonTileSource (global::Org.Jalmerel.Tiling.Source.UrlTileSource.Builder builder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// No try/finally is needed here, because the builder is passed through its existing
			// handle and no new local references are created.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (builder);
			// A C# subclass is constructed through its runtime type; otherwise the cached
			// constructor ID of this class is used below.
			if (GetType () != typeof (GeojsonTileSource)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/jalmerel/tiling/source/UrlTileSource$Builder;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/jalmerel/tiling/source/UrlTileSource$Builder;)V", __args);
				return;
			}

			if (id_ctor_Lorg_jalmerel_tiling_source_UrlTileSource_Builder_ == IntPtr.Zero)
				id_ctor_Lorg_jalmerel_tiling_source_UrlTileSource_Builder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/jalmerel/tiling/source/UrlTileSource$Builder;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_jalmerel_tiling_source_UrlTileSource_Builder_, __args),
					JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_jalmerel_tiling_source_UrlTileSource_Builder_, __args);
		}

		/// <summary>
		/// Caches the delegate so every registration of getDataSource shares one wrapper.
		/// </summary>
		static Delegate cb_getDataSource;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of DataSource; it builds the native callback on first
		/// request and returns the same delegate afterwards.
		/// </summary>
		static Delegate GetGetDataSourceHandler ()
		{
			if (cb_getDataSource == null)
				cb_getDataSource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataSource);
			return cb_getDataSource;
		}

		/// <summary>
		/// Java calls this when a C# subclass overrides DataSource. It wraps the Java this pointer
		/// without taking ownership, reads the C# property and returns the result as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetDataSource (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Tiling.Source.Geojson.GeojsonTileSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Geojson.GeojsonTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DataSource);
		}
#pragma warning restore 0169

		static IntPtr id_getDataSource;
		/// <summary>
		/// The override forwards to Java's getDataSource, caching the method ID on first use.
		/// </summary>
		public override global::Org.Jalmerel.Tiling.ITileDataSource DataSource {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.geojson']/class[@name='GeojsonTileSource']/method[@name='getDataSource' and count(parameter)=0]"
			[Register ("getDataSource", "()Lorg/jalmerel/tiling/ITileDataSource;", "GetGetDataSourceHandler")]
			get {
				if (id_getDataSource == IntPtr.Zero)
					id_getDataSource = JNIEnv.GetMethodID (class_ref, "getDataSource", "()Lorg/jalmerel/tiling/ITileDataSource;");
				// Suppose a C# subclass S overrides DataSource and reads base.DataSource.
				// GetType() is S, not ThresholdType, so the nonvirtual branch runs Java's own
				// implementation. A virtual call there would re-enter n_GetDataSource and S's
				// override again, recursing. The nonvirtual branch looks up its method ID on every
				// call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.ITileDataSource> (JNIEnv.CallObjectMethod  (Handle, id_getDataSource), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.ITileDataSource> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataSource", "()Lorg/jalmerel/tiling/ITileDataSource;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getFeatureTag callback.
		/// </summary>
		static Delegate cb_getFeatureTag;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getFeatureTag callback delegate once and then reuses it.
		/// </summary>
		static Delegate GetGetFeatureTagHandler ()
		{
			if (cb_getFeatureTag == null)
				cb_getFeatureTag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFeatureTag);
			return cb_getFeatureTag;
		}

		/// <summary>
		/// Runs when Java reads getFeatureTag on an object whose C# subclass overrides FeatureTag,
		/// and hands back the C# result as a local reference.
		/// </summary>
		static IntPtr n_GetFeatureTag (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Tiling.Source.Geojson.GeojsonTileSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Geojson.GeojsonTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FeatureTag);
		}
#pragma warning restore 0169

		static IntPtr id_getFeatureTag;
		/// <summary>
		/// Forwards to Java's getFeatureTag, using the same virtual or nonvirtual choice as
		/// DataSource.
		/// </summary>
		public virtual unsafe global::Org.Jalmerel.Core.Tag FeatureTag {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.geojson']/class[@name='GeojsonTileSource']/method[@name='getFeatureTag' and count(parameter)=0]"
			[Register ("getFeatureTag", "()Lorg/jalmerel/core/Tag;", "GetGetFeatureTagHandler")]
			get {
				if (id_getFeatureTag == IntPtr.Zero)
					id_getFeatureTag = JNIEnv.GetMethodID (class_ref, "getFeatureTag", "()Lorg/jalmerel/core/Tag;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tag> (JNIEnv.CallObjectMethod  (Handle, id_getFeatureTag), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tag> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFeatureTag", "()Lorg/jalmerel/core/Tag;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for decodeTags, which is the only route for Java to reach a C#
		/// DecodeTags implementation.
		/// </summary>
		static Delegate cb_decodeTags_Lorg_jalmerel_core_MapElement_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetDecodeTags_Lorg_jalmerel_core_MapElement_Ljava_util_Map_Handler ()
		{
			if (cb_decodeTags_Lorg_jalmerel_core_MapElement_Ljava_util_Map_ == null)
				cb_decodeTags_Lorg_jalmerel_core_MapElement_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DecodeTags_Lorg_jalmerel_core_MapElement_Ljava_util_Map_);
			return cb_decodeTags_Lorg_jalmerel_core_MapElement_Ljava_util_Map_;
		}

		/// <summary>
		/// Converts the element and the Java map into managed wrappers without taking ownership of
		/// their references, then calls the C# override.
		/// </summary>
		static void n_DecodeTags_Lorg_jalmerel_core_MapElement_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Jalmerel.Tiling.Source.Geojson.GeojsonTileSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Geojson.GeojsonTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.MapElement p0 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.MapElement> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The map is wrapped from the JNI handle as an IDictionary<string, Java.Lang.Object>.
			global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> p1 = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// DecodeTags is abstract here, so the implementation comes from a C# subclass or from
			// GeojsonTileSourceInvoker.
			__this.DecodeTags (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.geojson']/class[@name='GeojsonTileSource']/method[@name='decodeTags' and count(parameter)=2 and parameter[1][@type='org.jalmerel.core.MapElement'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("decodeTags", "(Lorg/jalmerel/core/MapElement;Ljava/util/Map;)V", "GetDecodeTags_Lorg_jalmerel_core_MapElement_Ljava_util_Map_Handler")]
		public abstract void DecodeTags (global::Org.Jalmerel.Core.MapElement p0, global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> p1);

		/// <summary>
		/// Cached delegate for the postGeomHook callback.
		/// </summary>
		static Delegate cb_postGeomHook_Lorg_jalmerel_core_MapElement_;
#pragma warning disable 0169
		static Delegate GetPostGeomHook_Lorg_jalmerel_core_MapElement_Handler ()
		{
			if (cb_postGeomHook_Lorg_jalmerel_core_MapElement_ == null)
				cb_postGeomHook_Lorg_jalmerel_core_MapElement_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PostGeomHook_Lorg_jalmerel_core_MapElement_);
			return cb_postGeomHook_Lorg_jalmerel_core_MapElement_;
		}

		/// <summary>
		/// Entry point for Java's postGeomHook when a C# subclass overrides PostGeomHook; both
		/// arguments are wrapped without taking ownership.
		/// </summary>
		static void n_PostGeomHook_Lorg_jalmerel_core_MapElement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mapElement)
		{
			global::Org.Jalmerel.Tiling.Source.Geojson.GeojsonTileSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Geojson.GeojsonTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Core.MapElement p0 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.MapElement> (native_mapElement, JniHandleOwnership.DoNotTransfer);
			__this.PostGeomHook (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for postGeomHook, resolved lazily.
		/// </summary>
		static IntPtr id_postGeomHook_Lorg_jalmerel_core_MapElement_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.geojson']/class[@name='GeojsonTileSource']/method[@name='postGeomHook' and count(parameter)=1 and parameter[1][@type='org.jalmerel.core.MapElement']]"
		[Register ("postGeomHook", "(Lorg/jalmerel/core/MapElement;)V", "GetPostGeomHook_Lorg_jalmerel_core_MapElement_Handler")]
		public virtual unsafe void PostGeomHook (global::Org.Jalmerel.Core.MapElement mapElement)
		{
			if (id_postGeomHook_Lorg_jalmerel_core_MapElement_ == IntPtr.Zero)
				id_postGeomHook_Lorg_jalmerel_core_MapElement_ = JNIEnv.GetMethodID (class_ref, "postGeomHook", "(Lorg/jalmerel/core/MapElement;)V");
			// The element is passed through its JNI handle in a one-slot argument array on the
			// stack.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (mapElement);
			// A virtual call when no C# subclass sits above this binding, and a nonvirtual call
			// otherwise, so base.PostGeomHook from an override reaches Java rather than recursing.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_postGeomHook_Lorg_jalmerel_core_MapElement_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "postGeomHook", "(Lorg/jalmerel/core/MapElement;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for the rewriteTag callback.
		/// </summary>
		static Delegate cb_rewriteTag_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetRewriteTag_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_rewriteTag_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_rewriteTag_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RewriteTag_Ljava_lang_String_Ljava_lang_Object_);
			return cb_rewriteTag_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java reaches a C# RewriteTag override through here. The key is turned into a C# string,
		/// the value into a wrapper, and the returned Tag into a new local reference.
		/// </summary>
		static IntPtr n_RewriteTag_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
		{
			global::Org.Jalmerel.Tiling.Source.Geojson.GeojsonTileSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Geojson.GeojsonTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object value = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RewriteTag (key, value));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for rewriteTag, resolved on first call.
		/// </summary>
		static IntPtr id_rewriteTag_Ljava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.geojson']/class[@name='GeojsonTileSource']/method[@name='rewriteTag' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("rewriteTag", "(Ljava/lang/String;Ljava/lang/Object;)Lorg/jalmerel/core/Tag;", "GetRewriteTag_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Org.Jalmerel.Core.Tag RewriteTag (string key, Java.Lang.Object value)
		{
			if (id_rewriteTag_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_rewriteTag_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "rewriteTag", "(Ljava/lang/String;Ljava/lang/Object;)Lorg/jalmerel/core/Tag;");
			// The key becomes a local reference, and the finally block below releases it.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_key);
				__args [1] = new JValue (value);
				global::Org.Jalmerel.Core.Tag __ret;
				// Same dispatch choice as the other forwarding members; the returned local
				// reference is transferred to the Tag wrapper.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tag> (JNIEnv.CallObjectMethod  (Handle, id_rewriteTag_Ljava_lang_String_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Core.Tag> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "rewriteTag", "(Ljava/lang/String;Ljava/lang/Object;)Lorg/jalmerel/core/Tag;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases only the key reference; value was passed through its existing handle.
				JNIEnv.DeleteLocalRef (native_key);
			}
		}
	}

	/// <summary>
	/// Registered under the same Java class name, so it can wrap Java instances of the abstract
	/// type that have no C# subclass.
	/// </summary>
	[global::Android.Runtime.Register ("org/jalmerel/tiling/source/geojson/GeojsonTileSource", DoNotGenerateAcw = true)]
	internal class GeojsonTileSourceInvoker : GeojsonTileSource {

		/// <summary>
		/// Only the wrapping constructor exists, so instances come from existing Java objects.
		/// </summary>
		public GeojsonTileSourceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returning the invoker's own type makes GetType() equal ThresholdType for invoker
		/// instances, so the inherited members make plain virtual Java calls.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (GeojsonTileSourceInvoker); }
		}

		/// <summary>
		/// Method ID for decodeTags, cached on the invoker because the base declares the method
		/// abstract.
		/// </summary>
		static IntPtr id_decodeTags_Lorg_jalmerel_core_MapElement_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.geojson']/class[@name='GeojsonTileSource']/method[@name='decodeTags' and count(parameter)=2 and parameter[1][@type='org.jalmerel.core.MapElement'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("decodeTags", "(Lorg/jalmerel/core/MapElement;Ljava/util/Map;)V", "GetDecodeTags_Lorg_jalmerel_core_MapElement_Ljava_util_Map_Handler")]
		public unsafe override void DecodeTags (global::Org.Jalmerel.Core.MapElement p0, global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> p1)
		{
			if (id_decodeTags_Lorg_jalmerel_core_MapElement_Ljava_util_Map_ == IntPtr.Zero)
				id_decodeTags_Lorg_jalmerel_core_MapElement_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "decodeTags", "(Lorg/jalmerel/core/MapElement;Ljava/util/Map;)V");
			// The dictionary is converted to a local JNI handle for the call and released in the
			// finally block.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// A virtual call, so Java picks the decodeTags implementation of the wrapped
				// object's actual class.
				JNIEnv.CallVoidMethod  (Handle, id_decodeTags_Lorg_jalmerel_core_MapElement_Ljava_util_Map_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// Only raw handles went to Java, so KeepAlive stops the C# wrappers from being
				// collected before the call returns.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

	}
}
