/*
 * Exposes the Java SymbolBucket class to managed code through JNI: every instance member forwards
 * to the Java object behind Handle, and the wrapper keeps no instance state of its own. The Java
 * class is found by name on first use. Each Java method ID is looked up once and then reused from
 * a static field. The constructor creates the Java peer. AddSymbol and PushSymbol pass a
 * SymbolItem wrapper's Java object across the boundary, while Clear and ClearItems take no
 * arguments.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Renderer.Bucket
{
	[global::Android.Runtime.Register ("org/jalmerel/renderer/bucket/SymbolBucket", DoNotGenerateAcw=true)]
	public sealed class SymbolBucket : global::Org.Jalmerel.Renderer.Bucket.TextureBucket {

		/// <summary>
		/// Cached JNI handle for this class; 'new' hides TextureBucket's field so this class
		/// resolves its own Java class instead of the base one.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and returns the cached
				// handle afterwards, so every method-ID lookup below depends on this resolving.
				return JNIEnv.FindClass ("org/jalmerel/renderer/bucket/SymbolBucket", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports this class, not TextureBucket, as the Java type this wrapper is bound to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SymbolBucket); }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists; transfer says whether the wrapper takes
		/// over the given reference.
		/// </summary>
		internal SymbolBucket (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='SymbolBucket']/constructor[@name='SymbolBucket' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SymbolBucket ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached, so creating a second Java
			// object here would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (SymbolBucket)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor's method ID is resolved only on first construction and shared by
				// all later instances.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the Java object, and TransferLocalRef hands that
				// local reference to the wrapper; FinishCreateInstance then runs the Java
				// constructor on it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_addSymbol_Lorg_jalmerel_renderer_bucket_SymbolItem_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='SymbolBucket']/method[@name='addSymbol' and count(parameter)=1 and parameter[1][@type='org.jalmerel.renderer.bucket.SymbolItem']]"
		[global::Android.Runtime.Register ("addSymbol", "(Lorg/jalmerel/renderer/bucket/SymbolItem;)V", "")]
		public unsafe void AddSymbol (global::Org.Jalmerel.Renderer.Bucket.SymbolItem item)
		{
			if (id_addSymbol_Lorg_jalmerel_renderer_bucket_SymbolItem_ == IntPtr.Zero)
				id_addSymbol_Lorg_jalmerel_renderer_bucket_SymbolItem_ = JNIEnv.GetMethodID (class_ref, "addSymbol", "(Lorg/jalmerel/renderer/bucket/SymbolItem;)V");

			// JValue(item) passes the Java reference held by the item wrapper, not the managed
			// object itself.
			JNIEnv.CallVoidMethod  (Handle, id_addSymbol_Lorg_jalmerel_renderer_bucket_SymbolItem_, new JValue (item));
			// Keeps the managed item reachable until the Java call has returned, so its Java
			// reference is not released mid-call.
			GC.KeepAlive (item);
		}

		static IntPtr id_clear;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='SymbolBucket']/method[@name='clear' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clear", "()V", "")]
		public unsafe void Clear ()
		{
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");

			// No arguments are marshalled; the call goes straight to the Java clear method on this
			// bucket's peer.
			JNIEnv.CallVoidMethod  (Handle, id_clear);
		}

		static IntPtr id_clearItems;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='SymbolBucket']/method[@name='clearItems' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clearItems", "()V", "")]
		public unsafe void ClearItems ()
		{
			if (id_clearItems == IntPtr.Zero)
				id_clearItems = JNIEnv.GetMethodID (class_ref, "clearItems", "()V");

			// Same pattern as Clear, but aimed at the separate Java clearItems method, with its
			// own cached method ID.
			JNIEnv.CallVoidMethod  (Handle, id_clearItems);
		}

		static IntPtr id_pushSymbol_Lorg_jalmerel_renderer_bucket_SymbolItem_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='SymbolBucket']/method[@name='pushSymbol' and count(parameter)=1 and parameter[1][@type='org.jalmerel.renderer.bucket.SymbolItem']]"
		[global::Android.Runtime.Register ("pushSymbol", "(Lorg/jalmerel/renderer/bucket/SymbolItem;)V", "")]
		public unsafe void PushSymbol (global::Org.Jalmerel.Renderer.Bucket.SymbolItem item)
		{
			if (id_pushSymbol_Lorg_jalmerel_renderer_bucket_SymbolItem_ == IntPtr.Zero)
				id_pushSymbol_Lorg_jalmerel_renderer_bucket_SymbolItem_ = JNIEnv.GetMethodID (class_ref, "pushSymbol", "(Lorg/jalmerel/renderer/bucket/SymbolItem;)V");

			// Marshals the item the same way as AddSymbol but calls the Java pushSymbol method;
			// the two differ only in which Java method runs.
			JNIEnv.CallVoidMethod  (Handle, id_pushSymbol_Lorg_jalmerel_renderer_bucket_SymbolItem_, new JValue (item));
			// As in AddSymbol, holds the wrapper alive across the JNI call.
			GC.KeepAlive (item);
		}

	}
}
