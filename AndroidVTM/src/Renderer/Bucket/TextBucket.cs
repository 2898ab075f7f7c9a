/*
 * Exposes the Java class org.jalmerel.renderer.bucket.TextBucket to managed code through JNI and
 * lets managed subclasses override its methods. Each member looks up a JNI field or method ID on
 * first use, caches it in a static, then reads, writes or invokes it on the Java object behind
 * Handle. Calls from Java go the other way through the n_ callbacks, which Java reaches through
 * the handler names in the Register attributes and which forward to the virtual managed members.
 * Every member depends on class_ref, which finds and caches the Java class on first use.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Renderer.Bucket
{
	[Register ("org/jalmerel/renderer/bucket/TextBucket", DoNotGenerateAcw=true)]
	public partial class TextBucket : TextureBucket
	{
		/// <summary>
		/// Cached JNI field IDs. IntPtr.Zero means the ID has not been looked up yet, and the first
		/// access of the matching property fills it in.
		/// </summary>
		static IntPtr id_mCanvas_jfieldId;
		static IntPtr id_mFontPadX_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextBucket']/field[@name='mCanvas']"
		[Register ("mCanvas")]
		protected Org.Jalmerel.Backend.Canvas.ICanvas MCanvas {
			get {
				if (id_mCanvas_jfieldId == IntPtr.Zero)
					id_mCanvas_jfieldId = JNIEnv.GetFieldID (class_ref, "mCanvas", "Lorg/jalmerel/backend/canvas/Canvas;");
				// GetObjectField returns a new local reference. TransferLocalRef hands it to the
				// returned wrapper, which takes over releasing it.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Backend.Canvas.ICanvas> (JNIEnv.GetObjectField (Handle, id_mCanvas_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mCanvas_jfieldId == IntPtr.Zero)
					id_mCanvas_jfieldId = JNIEnv.GetFieldID (class_ref, "mCanvas", "Lorg/jalmerel/backend/canvas/Canvas;");
				// ToLocalJniHandle makes a local reference for value. The finally deletes it even
				// if SetField throws, so repeated sets do not fill the JNI local reference table.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_mCanvas_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
		/// <summary>
		/// A constant copied from the Java side, so reading it needs no JNI call.
		/// </summary>
		[Register ("LBIT_MASK")]
		protected const int LbitMask = (int) -2;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextBucket']/field[@name='mFontPadX']"
		[Register ("mFontPadX")]
		protected static int MFontPadX {
			// This is a static Java field, so it is reached through class_ref rather than an
			// instance Handle and works before any TextBucket exists.
			get {
				if (id_mFontPadX_jfieldId == IntPtr.Zero)
					id_mFontPadX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mFontPadX", "I");
				return JNIEnv.GetStaticIntField (class_ref, id_mFontPadX_jfieldId);
			}
			set {
				if (id_mFontPadX_jfieldId == IntPtr.Zero)
					id_mFontPadX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mFontPadX", "I");
				JNIEnv.SetStaticField (class_ref, id_mFontPadX_jfieldId, value);
			}
		}
		/// <summary>
		/// Holds the Java class reference. FindClass fills it on the first read of class_ref, and
		/// later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/renderer/bucket/TextBucket", ref java_class_handle);
			}
		}
		/// <summary>
		/// Method ID of the no-argument Java constructor. It is looked up only when a plain
		/// TextBucket, not a subclass, is built.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// ThresholdClass and ThresholdType mark the level where the Java implementation lives.
		/// Members compare GetType() with ThresholdType to choose between a virtual and a
		/// nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (TextBucket); }
		}
		
		/// <summary>
		/// Wraps an existing Java object. transfer says whether this wrapper takes over the
		/// reference in javaReference.
		/// </summary>
		protected TextBucket (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextBucket']/constructor[@name='TextBucket' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public TextBucket () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Handle that is already set here means the Java object exists and this wrapper is
			// being attached to it, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;
			
			try {
				// For a managed subclass, the Java instance is created from the subclass's own
				// Java type, so Java-side overrides route back into the managed overrides through
				// the n_ callbacks.
				if (GetType () != typeof (TextBucket)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// For a plain TextBucket, the Java object is created by calling its ()V
				// constructor through the cached ID.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
		/// <summary>
		/// Each delegate for an n_ callback is built once and held in a static field, so it stays
		/// reachable for as long as Java may call through it.
		/// </summary>
		static Delegate cb_getLabels;
#pragma warning disable 0169
		/// <summary>
		/// Nothing calls this method directly. Its name appears in the Register attribute on
		/// Labels.get, and the handler is found through that name.
		/// </summary>
		static Delegate GetGetLabelsHandler ()
		{
			if (cb_getLabels == null)
				cb_getLabels = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLabels);
			return cb_getLabels;
		}

		/// <summary>
		/// Entry point when Java calls getLabels on an object that has a managed peer. It fetches
		/// the peer without taking ownership of native__this and returns a new local reference to
		/// the result for Java to receive.
		/// </summary>
		static IntPtr n_GetLabels (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Renderer.Bucket.TextBucket __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.TextBucket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Labels);
		}
#pragma warning restore 0169

		static Delegate cb_setLabels_Lorg_jalmerel_renderer_bucket_TextItem_;
#pragma warning disable 0169
		static Delegate GetSetLabels_Lorg_jalmerel_renderer_bucket_TextItem_Handler ()
		{
			if (cb_setLabels_Lorg_jalmerel_renderer_bucket_TextItem_ == null)
				cb_setLabels_Lorg_jalmerel_renderer_bucket_TextItem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLabels_Lorg_jalmerel_renderer_bucket_TextItem_);
			return cb_setLabels_Lorg_jalmerel_renderer_bucket_TextItem_;
		}

		static void n_SetLabels_Lorg_jalmerel_renderer_bucket_TextItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_labels)
		{
			global::Org.Jalmerel.Renderer.Bucket.TextBucket __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.TextBucket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// native_labels belongs to the calling Java frame, so DoNotTransfer leaves its release
			// to JNI.
			global::Org.Jalmerel.Renderer.Bucket.TextItem p0 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.TextItem> (native_labels, JniHandleOwnership.DoNotTransfer);
			__this.Labels = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getLabels;
		/// <summary>
		/// Both IDs are cached only for the virtual branch. The nonvirtual branch asks GetMethodID
		/// on ThresholdClass at each call.
		/// </summary>
		static IntPtr id_setLabels_Lorg_jalmerel_renderer_bucket_TextItem_;
		// Metadata.xml XPath property reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextBucket']/method[@name='getLabels' and count(parameter)=0]"
		public virtual unsafe global::Org.Jalmerel.Renderer.Bucket.TextItem Labels {
		[Register ("getLabels", "()Lorg/jalmerel/renderer/bucket/TextItem;", "GetGetLabelsHandler")]
			get { 
				if (id_getLabels == IntPtr.Zero)
					id_getLabels = JNIEnv.GetMethodID (class_ref, "getLabels", "()Lorg/jalmerel/renderer/bucket/TextItem;");
				// When the object is exactly a TextBucket, a normal virtual call is used. For a
				// managed subclass, a virtual call would dispatch to the subclass's Java override
				// and re-enter the managed override through n_GetLabels, which would recurse if
				// that override calls base. The subclass case therefore calls the Java TextBucket
				// body nonvirtually.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.TextItem> (JNIEnv.CallObjectMethod (Handle, id_getLabels), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.TextItem> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLabels", "()Lorg/jalmerel/renderer/bucket/TextItem;")), JniHandleOwnership.TransferLocalRef);
			} 
		[Register ("setLabels", "(Lorg/jalmerel/renderer/bucket/TextItem;)V", "GetSetLabels_Lorg_jalmerel_renderer_bucket_TextItem_Handler")]
			set {
				if (id_setLabels_Lorg_jalmerel_renderer_bucket_TextItem_ == IntPtr.Zero)
					id_setLabels_Lorg_jalmerel_renderer_bucket_TextItem_ = JNIEnv.GetMethodID (class_ref, "setLabels", "(Lorg/jalmerel/renderer/bucket/TextItem;)V");
				// The argument array lives on the stack only for the duration of this call. JValue
				// carries the Java handle of value.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLabels_Lorg_jalmerel_renderer_bucket_TextItem_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLabels", "(Lorg/jalmerel/renderer/bucket/TextItem;)V"), __args);
				// Keeps the wrapper for value alive until the JNI call has returned, so the handle
				// placed in __args cannot be released by a collection during the call.
				GC.KeepAlive (value);
			}
		}

		static Delegate cb_addItem_Lorg_jalmerel_renderer_bucket_TextItem_FFFF;
#pragma warning disable 0169
		static Delegate GetAddItem_Lorg_jalmerel_renderer_bucket_TextItem_FFFFHandler ()
		{
			if (cb_addItem_Lorg_jalmerel_renderer_bucket_TextItem_FFFF == null)
				cb_addItem_Lorg_jalmerel_renderer_bucket_TextItem_FFFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float, float, float>) n_AddItem_Lorg_jalmerel_renderer_bucket_TextItem_FFFF);
			return cb_addItem_Lorg_jalmerel_renderer_bucket_TextItem_FFFF;
		}

		/// <summary>
		/// Receives the four floats by value and the TextItem as a borrowed reference, then calls
		/// the virtual AddItem. A managed override therefore also sees calls that start in Java.
		/// </summary>
		static void n_AddItem_Lorg_jalmerel_renderer_bucket_TextItem_FFFF (IntPtr jnienv, IntPtr native__this, IntPtr native_it, float width, float height, float x, float y)
		{
			global::Org.Jalmerel.Renderer.Bucket.TextBucket __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.TextBucket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Renderer.Bucket.TextItem p0 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.TextItem> (native_it, JniHandleOwnership.DoNotTransfer);
			__this.AddItem (p0, width, height, x, y);
		}
#pragma warning restore 0169

		static IntPtr id_addItem_Lorg_jalmerel_renderer_bucket_TextItem_FFFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextBucket']/method[@name='addItem' and count(parameter)=5 and parameter[1][@type='org.jalmerel.renderer.bucket.TextItem'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float']]"
		[Register ("addItem", "(Lorg/jalmerel/renderer/bucket/TextItem;FFFF)V", "GetAddItem_Lorg_jalmerel_renderer_bucket_TextItem_FFFFHandler")]
		protected virtual unsafe void AddItem (global::Org.Jalmerel.Renderer.Bucket.TextItem it, float width, float height, float x, float y)
		{
			if (id_addItem_Lorg_jalmerel_renderer_bucket_TextItem_FFFF == IntPtr.Zero)
				id_addItem_Lorg_jalmerel_renderer_bucket_TextItem_FFFF = JNIEnv.GetMethodID (class_ref, "addItem", "(Lorg/jalmerel/renderer/bucket/TextItem;FFFF)V");
			// JNI matches arguments by position only, so they must follow the Java signature's
			// order: the TextItem first, then width, height, x and y.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (it);
			__args [1] = new JValue (width);
			__args [2] = new JValue (height);
			__args [3] = new JValue (x);
			__args [4] = new JValue (y);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addItem_Lorg_jalmerel_renderer_bucket_TextItem_FFFF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addItem", "(Lorg/jalmerel/renderer/bucket/TextItem;FFFF)V"), __args);
			// For the same reason as in the Labels setter, this keeps it reachable until Java has
			// used its handle.
			GC.KeepAlive (it);
		}

		static Delegate cb_addText_Lorg_jalmerel_renderer_bucket_TextItem_;
#pragma warning disable 0169
		static Delegate GetAddText_Lorg_jalmerel_renderer_bucket_TextItem_Handler ()
		{
			if (cb_addText_Lorg_jalmerel_renderer_bucket_TextItem_ == null)
				cb_addText_Lorg_jalmerel_renderer_bucket_TextItem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddText_Lorg_jalmerel_renderer_bucket_TextItem_);
			return cb_addText_Lorg_jalmerel_renderer_bucket_TextItem_;
		}

		static void n_AddText_Lorg_jalmerel_renderer_bucket_TextItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			global::Org.Jalmerel.Renderer.Bucket.TextBucket __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.TextBucket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jalmerel.Renderer.Bucket.TextItem p0 = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.TextItem> (native_item, JniHandleOwnership.DoNotTransfer);
			// Forwarding to the virtual AddText lets a managed override handle calls that start on
			// the Java side.
			__this.AddText (p0);
		}
#pragma warning restore 0169

		static IntPtr id_addText_Lorg_jalmerel_renderer_bucket_TextItem_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextBucket']/method[@name='addText' and count(parameter)=1 and parameter[1][@type='org.jalmerel.renderer.bucket.TextItem']]"
		[Register ("addText", "(Lorg/jalmerel/renderer/bucket/TextItem;)V", "GetAddText_Lorg_jalmerel_renderer_bucket_TextItem_Handler")]
		public virtual unsafe void AddText (global::Org.Jalmerel.Renderer.Bucket.TextItem item)
		{
			if (id_addText_Lorg_jalmerel_renderer_bucket_TextItem_ == IntPtr.Zero)
				id_addText_Lorg_jalmerel_renderer_bucket_TextItem_ = JNIEnv.GetMethodID (class_ref, "addText", "(Lorg/jalmerel/renderer/bucket/TextItem;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (item);
			// Uses the same dispatch choice as Labels: a nonvirtual call for managed subclasses,
			// which avoids re-entering through n_AddText.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addText_Lorg_jalmerel_renderer_bucket_TextItem_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addText", "(Lorg/jalmerel/renderer/bucket/TextItem;)V"), __args);
			GC.KeepAlive (item);
		}

		static Delegate cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Java's clear lands here. Forwarding to the virtual Clear lets a managed override replace
		/// or extend the Java behaviour.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Renderer.Bucket.TextBucket __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.TextBucket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169

		static IntPtr id_clear;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextBucket']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual void Clear ()
		{
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			// clear takes no arguments, so no JValue array is built or passed.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clear);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clear", "()V"));
		}

		static Delegate cb_clearLabels;
#pragma warning disable 0169
		static Delegate GetClearLabelsHandler ()
		{
			if (cb_clearLabels == null)
				cb_clearLabels = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearLabels);
			return cb_clearLabels;
		}

		static void n_ClearLabels (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Renderer.Bucket.TextBucket __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.TextBucket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes a Java-side clearLabels to whatever ClearLabels override the managed peer
			// has.
			__this.ClearLabels ();
		}
#pragma warning restore 0169

		static IntPtr id_clearLabels;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextBucket']/method[@name='clearLabels' and count(parameter)=0]"
		[Register ("clearLabels", "()V", "GetClearLabelsHandler")]
		public virtual void ClearLabels ()
		{
			if (id_clearLabels == IntPtr.Zero)
				id_clearLabels = JNIEnv.GetMethodID (class_ref, "clearLabels", "()V");
			// The plain TextBucket branch uses the cached id_clearLabels. The subclass branch
			// resolves the method on ThresholdClass each time.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clearLabels);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearLabels", "()V"));
		}

		static Delegate cb_prepare;
#pragma warning disable 0169
		static Delegate GetPrepareHandler ()
		{
			if (cb_prepare == null)
				cb_prepare = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Prepare);
			return cb_prepare;
		}

		static void n_Prepare (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Renderer.Bucket.TextBucket __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Renderer.Bucket.TextBucket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes a Java-side prepare to the managed peer's Prepare, which may be overridden.
			__this.Prepare ();
		}
#pragma warning restore 0169

		static IntPtr id_prepare;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.renderer.bucket']/class[@name='TextBucket']/method[@name='prepare' and count(parameter)=0]"
		[Register ("prepare", "()V", "GetPrepareHandler")]
		public virtual void Prepare ()
		{
			if (id_prepare == IntPtr.Zero)
				id_prepare = JNIEnv.GetMethodID (class_ref, "prepare", "()V");
			// Same virtual-or-nonvirtual choice as the other members, so a subclass that overrides
			// Prepare and calls base reaches the Java TextBucket prepare exactly once.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_prepare);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prepare", "()V"));
		}

	}
}
