/*
 * Wraps a Java pool class so C# code can call it through JNI, and so Java can call back into C#
 * overrides. Each Java member has a static ID that is looked up on first use and then reused. Each
 * virtual method also has a static n_ callback, which Java reaches through the delegate returned
 * by the matching Get...Handler. The int, bool and MPool properties read and write the Java
 * object's fields directly, so C# never caches their values. Subclasses must supply CreateItem.
 * When the caller is a C# subclass, the other methods call the Java implementation nonvirtually so
 * they do not loop back into the override.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Utils.Pool {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.utils.pool']/class[@name='SyncPool']"
	[global::Android.Runtime.RegisterAttribute ("org/jalmerel/utils/pool/SyncPool", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends org.jalmerel.utils.pool.Inlist<?>"})]
	public abstract class SyncPool : global::Java.Lang.Object {

		// Field ID for the Java boolean mClearItems, zero until the first get or set looks it up;
		// it is static because JNI field IDs belong to the class, not to one object.
		static IntPtr mClearItems_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.utils.pool']/class[@name='SyncPool']/field[@name='mClearItems']"
		[global::Android.Runtime.RegisterAttribute ("mClearItems")]
		protected bool MClearItems {
			// Each read goes to the Java object, so a change made on the Java side is seen at
			// once; the "Z" signature must match the Java boolean type or the lookup fails.
			get {
				if (mClearItems_jfieldId == IntPtr.Zero)
					mClearItems_jfieldId = JNIEnv.GetFieldID (class_ref, "mClearItems", "Z");
				return JNIEnv.GetBooleanField (Handle, mClearItems_jfieldId);
			}
			set {
				if (mClearItems_jfieldId == IntPtr.Zero)
					mClearItems_jfieldId = JNIEnv.GetFieldID (class_ref, "mClearItems", "Z");
				// A bool passes through JNI by value, so unlike the MPool setter there is no local
				// reference to delete afterwards.
				try {
					JNIEnv.SetField (Handle, mClearItems_jfieldId, value);
				} finally {
				}
			}
		}

		// Same lazy lookup as mClearItems, but with "I" for a Java int.
		static IntPtr mFill_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.utils.pool']/class[@name='SyncPool']/field[@name='mFill']"
		[global::Android.Runtime.RegisterAttribute ("mFill")]
		protected int MFill {
			get {
				if (mFill_jfieldId == IntPtr.Zero)
					mFill_jfieldId = JNIEnv.GetFieldID (class_ref, "mFill", "I");
				return JNIEnv.GetIntField (Handle, mFill_jfieldId);
			}
			set {
				if (mFill_jfieldId == IntPtr.Zero)
					mFill_jfieldId = JNIEnv.GetFieldID (class_ref, "mFill", "I");
				try {
					JNIEnv.SetField (Handle, mFill_jfieldId, value);
				} finally {
				}
			}
		}

		// Cached ID for mMaxFill; like mFill it is an int field read and written straight on the
		// Java object.
		static IntPtr mMaxFill_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.utils.pool']/class[@name='SyncPool']/field[@name='mMaxFill']"
		[global::Android.Runtime.RegisterAttribute ("mMaxFill")]
		protected int MMaxFill {
			get {
				if (mMaxFill_jfieldId == IntPtr.Zero)
					mMaxFill_jfieldId = JNIEnv.GetFieldID (class_ref, "mMaxFill", "I");
				return JNIEnv.GetIntField (Handle, mMaxFill_jfieldId);
			}
			set {
				if (mMaxFill_jfieldId == IntPtr.Zero)
					mMaxFill_jfieldId = JNIEnv.GetFieldID (class_ref, "mMaxFill", "I");
				try {
					JNIEnv.SetField (Handle, mMaxFill_jfieldId, value);
				} finally {
				}
			}
		}

		// Field ID for mPool, whose Java type is Inlist; the signature string must name that class
		// exactly.
		static IntPtr mPool_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.utils.pool']/class[@name='SyncPool']/field[@name='mPool']"
		[global::Android.Runtime.RegisterAttribute ("mPool")]
		protected global::Org.Jalmerel.Utils.Pool.Inlist MPool {
			get {
				if (mPool_jfieldId == IntPtr.Zero)
					mPool_jfieldId = JNIEnv.GetFieldID (class_ref, "mPool", "Lorg/jalmerel/utils/pool/Inlist;");
				// TransferLocalRef hands the local reference from GetObjectField to the returned
				// wrapper, which then owns it, so the getter does not delete it.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Pool.Inlist> (JNIEnv.GetObjectField (Handle, mPool_jfieldId), JniHandleOwnership.TransferLocalRef);
			}

			set {
				if (mPool_jfieldId == IntPtr.Zero)
					mPool_jfieldId = JNIEnv.GetFieldID (class_ref, "mPool", "Lorg/jalmerel/utils/pool/Inlist;");
				// A new local reference is made for the call and deleted in finally even if
				// SetField throws, so repeated sets do not fill the thread's local reference
				// table.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mPool_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Cached handle to the Java class, filled on the first access to class_ref.
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass do the lookup once and return
				// the stored handle on later calls.
				return JNIEnv.FindClass ("org/jalmerel/utils/pool/SyncPool", ref java_class_handle);
			}
		}

		// ThresholdClass and ThresholdType together decide dispatch: when the runtime type equals
		// ThresholdType, methods make ordinary virtual Java calls; otherwise they call
		// ThresholdClass's implementation nonvirtually.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SyncPool); }
		}

		// Wraps a Java object that already exists instead of creating one; transfer says whether
		// this wrapper takes over the given reference.
		protected SyncPool (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Cached method ID of the Java (int) constructor.
		static IntPtr id_ctor_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.utils.pool']/class[@name='SyncPool']/constructor[@name='SyncPool' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe SyncPool (int maxItemsInPool) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached to this wrapper, creating another would leave
			// two Java objects for one wrapper, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (maxItemsInPool);
			// For a C# subclass, the Java object is created from that subclass's registered Java
			// type with the same (I)V signature, so Java calls to overridden methods reach the C#
			// overrides. StartCreateInstance allocates the object, and SetHandle links it to this
			// wrapper. FinishCreateInstance runs the constructor only after that, so callbacks
			// made during construction find this wrapper.
			if (GetType () != typeof (SyncPool)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(I)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
				return;
			}

			if (id_ctor_I == IntPtr.Zero)
				id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
		}

		static IntPtr id_ctor_IZ;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.utils.pool']/class[@name='SyncPool']/constructor[@name='SyncPool' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(IZ)V", "")]
		public unsafe SyncPool (int maxItemsInPool, bool clearItems) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// maxItemsInPool and clearItems go in that order to match the (IZ)V signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (maxItemsInPool);
			__args [1] = new JValue (clearItems);
			// Same two-step creation as the one-argument constructor, using the subclass's Java
			// type.
			if (GetType () != typeof (SyncPool)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(IZ)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(IZ)V", __args);
				return;
			}

			if (id_ctor_IZ == IntPtr.Zero)
				id_ctor_IZ = JNIEnv.GetMethodID (class_ref, "<init>", "(IZ)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_IZ, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IZ, __args);
		}

		// Delegate cache for Java's getFill callback; GetGetFillHandler, which the Register
		// attribute on Fill names, builds it once.
		static Delegate cb_getFill;
#pragma warning disable 0169
		static Delegate GetGetFillHandler ()
		{
			if (cb_getFill == null)
				cb_getFill = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFill);
			return cb_getFill;
		}

		// Entry point when Java calls getFill on an object whose C# class overrides Fill: it finds
		// the C# wrapper for native__this without taking ownership of the reference and returns
		// the managed property.
		static int n_GetFill (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Utils.Pool.SyncPool __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Pool.SyncPool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Fill;
		}
#pragma warning restore 0169

		static IntPtr id_getFill;
		public virtual unsafe int Fill {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.pool']/class[@name='SyncPool']/method[@name='getFill' and count(parameter)=0]"
			[Register ("getFill", "()I", "GetGetFillHandler")]
			get {
				// The method ID is looked up once and reused, but the nonvirtual branch below
				// looks its ID up again on each call.
				if (id_getFill == IntPtr.Zero)
					id_getFill = JNIEnv.GetMethodID (class_ref, "getFill", "()I");
				// When a subclass override calls base.Fill, a virtual call would go to the Java
				// object, back through n_GetFill and into the override again; calling
				// ThresholdClass's getFill nonvirtually runs the Java implementation and breaks
				// that loop.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getFill);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFill", "()I"));
			}
		}

		// Delegate cache for Java's clear callback into n_Clear.
		static Delegate cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		// Called from Java when clear is overridden in C#; the Java reference is borrowed, hence
		// DoNotTransfer.
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Utils.Pool.SyncPool __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Pool.SyncPool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169

		static IntPtr id_clear;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.pool']/class[@name='SyncPool']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			// Same dispatch choice as Fill: a virtual call for the exact wrapper type, and a
			// nonvirtual call on ThresholdClass for subclasses so that base.Clear does not
			// recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clear);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clear", "()V"));
		}

		// Delegate cache for clearItem, whose callback takes the item and returns a bool to Java.
		static Delegate cb_clearItem_Lorg_jalmerel_utils_pool_Inlist_;
#pragma warning disable 0169
		static Delegate GetClearItem_Lorg_jalmerel_utils_pool_Inlist_Handler ()
		{
			if (cb_clearItem_Lorg_jalmerel_utils_pool_Inlist_ == null)
				cb_clearItem_Lorg_jalmerel_utils_pool_Inlist_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ClearItem_Lorg_jalmerel_utils_pool_Inlist_);
			return cb_clearItem_Lorg_jalmerel_utils_pool_Inlist_;
		}

		static bool n_ClearItem_Lorg_jalmerel_utils_pool_Inlist_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			global::Org.Jalmerel.Utils.Pool.SyncPool __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Pool.SyncPool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The item is wrapped as a plain Java.Lang.Object, matching the C# parameter type;
			// DoNotTransfer is used because the reference belongs to the Java caller.
			global::Java.Lang.Object __item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer);
			return __this.ClearItem (__item);
		}
#pragma warning restore 0169

		static IntPtr id_clearItem_Lorg_jalmerel_utils_pool_Inlist_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.pool']/class[@name='SyncPool']/method[@name='clearItem' and count(parameter)=1 and parameter[1][@type='org.jalmerel.utils.pool.Inlist&lt;?&gt;']]"
		[Register ("clearItem", "(Lorg/jalmerel/utils/pool/Inlist;)Z", "GetClearItem_Lorg_jalmerel_utils_pool_Inlist_Handler")]
		protected virtual unsafe bool ClearItem (global::Java.Lang.Object item)
		{
			if (id_clearItem_Lorg_jalmerel_utils_pool_Inlist_ == IntPtr.Zero)
				id_clearItem_Lorg_jalmerel_utils_pool_Inlist_ = JNIEnv.GetMethodID (class_ref, "clearItem", "(Lorg/jalmerel/utils/pool/Inlist;)Z");
			// The managed item becomes a local JNI reference for the argument array; finally
			// deletes it whether the call returns or throws.
			IntPtr native_item = JNIEnv.ToLocalJniHandle (item);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_item);
				// Same virtual-or-nonvirtual choice as Clear, passing the one-slot argument array
				// either way.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_clearItem_Lorg_jalmerel_utils_pool_Inlist_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearItem", "(Lorg/jalmerel/utils/pool/Inlist;)Z"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_item);
			}
		}

		// Delegate cache for createItem; Java reaches the C# override through it, since CreateItem
		// has no body in this class.
		static Delegate cb_createItem;
#pragma warning disable 0169
		static Delegate GetCreateItemHandler ()
		{
			if (cb_createItem == null)
				cb_createItem = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateItem);
			return cb_createItem;
		}

		// Runs when Java asks a C# subclass for createItem; the managed result becomes a new local
		// reference, which Java receives as the return value.
		static IntPtr n_CreateItem (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Utils.Pool.SyncPool __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Pool.SyncPool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateItem ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.pool']/class[@name='SyncPool']/method[@name='createItem' and count(parameter)=0]"
		[Register ("createItem", "()Lorg/jalmerel/utils/pool/Inlist;", "GetCreateItemHandler")]
		protected abstract global::Java.Lang.Object CreateItem ();

		// Delegate cache for freeItem's callback.
		static Delegate cb_freeItem_Lorg_jalmerel_utils_pool_Inlist_;
#pragma warning disable 0169
		static Delegate GetFreeItem_Lorg_jalmerel_utils_pool_Inlist_Handler ()
		{
			if (cb_freeItem_Lorg_jalmerel_utils_pool_Inlist_ == null)
				cb_freeItem_Lorg_jalmerel_utils_pool_Inlist_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FreeItem_Lorg_jalmerel_utils_pool_Inlist_);
			return cb_freeItem_Lorg_jalmerel_utils_pool_Inlist_;
		}

		// Like the clearItem callback, but it returns nothing to Java.
		static void n_FreeItem_Lorg_jalmerel_utils_pool_Inlist_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			global::Org.Jalmerel.Utils.Pool.SyncPool __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Pool.SyncPool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer);
			__this.FreeItem (__item);
		}
#pragma warning restore 0169

		static IntPtr id_freeItem_Lorg_jalmerel_utils_pool_Inlist_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.pool']/class[@name='SyncPool']/method[@name='freeItem' and count(parameter)=1 and parameter[1][@type='org.jalmerel.utils.pool.Inlist&lt;?&gt;']]"
		[Register ("freeItem", "(Lorg/jalmerel/utils/pool/Inlist;)V", "GetFreeItem_Lorg_jalmerel_utils_pool_Inlist_Handler")]
		protected virtual unsafe void FreeItem (global::Java.Lang.Object item)
		{
			if (id_freeItem_Lorg_jalmerel_utils_pool_Inlist_ == IntPtr.Zero)
				id_freeItem_Lorg_jalmerel_utils_pool_Inlist_ = JNIEnv.GetMethodID (class_ref, "freeItem", "(Lorg/jalmerel/utils/pool/Inlist;)V");
			// Local reference lifetime matches ClearItem: it is created for the call and deleted
			// in finally.
			IntPtr native_item = JNIEnv.ToLocalJniHandle (item);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_item);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_freeItem_Lorg_jalmerel_utils_pool_Inlist_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "freeItem", "(Lorg/jalmerel/utils/pool/Inlist;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_item);
			}
		}

		// Delegate cache for the get callback.
		static Delegate cb_get;
#pragma warning disable 0169
		static Delegate GetGetHandler ()
		{
			if (cb_get == null)
				cb_get = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Get);
			return cb_get;
		}

		// The object from the C# Get override goes back to Java as a new local reference.
		static IntPtr n_Get (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Utils.Pool.SyncPool __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Pool.SyncPool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get ());
		}
#pragma warning restore 0169

		static IntPtr id_get;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.pool']/class[@name='SyncPool']/method[@name='get' and count(parameter)=0]"
		[Register ("get", "()Lorg/jalmerel/utils/pool/Inlist;", "GetGetHandler")]
		public virtual unsafe global::Java.Lang.Object Get ()
		{
			if (id_get == IntPtr.Zero)
				id_get = JNIEnv.GetMethodID (class_ref, "get", "()Lorg/jalmerel/utils/pool/Inlist;");
			// The returned local reference goes to the wrapper with TransferLocalRef, so the
			// wrapper owns it.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_get), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "()Lorg/jalmerel/utils/pool/Inlist;")), JniHandleOwnership.TransferLocalRef);
		}

		// Delegate cache for init, whose callback takes the int argument directly because
		// primitives need no wrapping.
		static Delegate cb_init_I;
#pragma warning disable 0169
		static Delegate GetInit_IHandler ()
		{
			if (cb_init_I == null)
				cb_init_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Init_I);
			return cb_init_I;
		}

		static void n_Init_I (IntPtr jnienv, IntPtr native__this, int items)
		{
			global::Org.Jalmerel.Utils.Pool.SyncPool __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Pool.SyncPool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Init (items);
		}
#pragma warning restore 0169

		static IntPtr id_init_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.pool']/class[@name='SyncPool']/method[@name='init' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("init", "(I)V", "GetInit_IHandler")]
		public virtual unsafe void Init (int items)
		{
			if (id_init_I == IntPtr.Zero)
				id_init_I = JNIEnv.GetMethodID (class_ref, "init", "(I)V");
			// The int goes by value in a one-slot JValue array on the stack; no local reference is
			// made, so nothing needs to be freed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (items);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_init_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "(I)V"), __args);
		}

		// Delegate cache for release; its callback both takes and returns a Java object.
		static Delegate cb_release_Lorg_jalmerel_utils_pool_Inlist_;
#pragma warning disable 0169
		static Delegate GetRelease_Lorg_jalmerel_utils_pool_Inlist_Handler ()
		{
			if (cb_release_Lorg_jalmerel_utils_pool_Inlist_ == null)
				cb_release_Lorg_jalmerel_utils_pool_Inlist_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Release_Lorg_jalmerel_utils_pool_Inlist_);
			return cb_release_Lorg_jalmerel_utils_pool_Inlist_;
		}

		// The item is borrowed from Java; only the returned object gets a new local reference,
		// which Java receives as the result.
		static IntPtr n_Release_Lorg_jalmerel_utils_pool_Inlist_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			global::Org.Jalmerel.Utils.Pool.SyncPool __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Pool.SyncPool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Release (__item));
		}
#pragma warning restore 0169

		static IntPtr id_release_Lorg_jalmerel_utils_pool_Inlist_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.pool']/class[@name='SyncPool']/method[@name='release' and count(parameter)=1 and parameter[1][@type='org.jalmerel.utils.pool.Inlist&lt;?&gt;']]"
		[Register ("release", "(Lorg/jalmerel/utils/pool/Inlist;)Lorg/jalmerel/utils/pool/Inlist;", "GetRelease_Lorg_jalmerel_utils_pool_Inlist_Handler")]
		public virtual unsafe global::Java.Lang.Object Release (global::Java.Lang.Object item)
		{
			if (id_release_Lorg_jalmerel_utils_pool_Inlist_ == IntPtr.Zero)
				id_release_Lorg_jalmerel_utils_pool_Inlist_ = JNIEnv.GetMethodID (class_ref, "release", "(Lorg/jalmerel/utils/pool/Inlist;)Lorg/jalmerel/utils/pool/Inlist;");
			// This method manages two references: finally deletes the argument's local reference,
			// while TransferLocalRef passes the result's reference to the returned wrapper.
			IntPtr native_item = JNIEnv.ToLocalJniHandle (item);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_item);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_release_Lorg_jalmerel_utils_pool_Inlist_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "release", "(Lorg/jalmerel/utils/pool/Inlist;)Lorg/jalmerel/utils/pool/Inlist;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_item);
			}
		}

		// Delegate cache for releaseAll, with the same shape as release.
		static Delegate cb_releaseAll_Lorg_jalmerel_utils_pool_Inlist_;
#pragma warning disable 0169
		static Delegate GetReleaseAll_Lorg_jalmerel_utils_pool_Inlist_Handler ()
		{
			if (cb_releaseAll_Lorg_jalmerel_utils_pool_Inlist_ == null)
				cb_releaseAll_Lorg_jalmerel_utils_pool_Inlist_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReleaseAll_Lorg_jalmerel_utils_pool_Inlist_);
			return cb_releaseAll_Lorg_jalmerel_utils_pool_Inlist_;
		}

		// Mirrors the release callback: it borrows the item and hands the result back as a new
		// local reference.
		static IntPtr n_ReleaseAll_Lorg_jalmerel_utils_pool_Inlist_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			global::Org.Jalmerel.Utils.Pool.SyncPool __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Pool.SyncPool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReleaseAll (__item));
		}
#pragma warning restore 0169

		static IntPtr id_releaseAll_Lorg_jalmerel_utils_pool_Inlist_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.pool']/class[@name='SyncPool']/method[@name='releaseAll' and count(parameter)=1 and parameter[1][@type='org.jalmerel.utils.pool.Inlist&lt;?&gt;']]"
		[Register ("releaseAll", "(Lorg/jalmerel/utils/pool/Inlist;)Lorg/jalmerel/utils/pool/Inlist;", "GetReleaseAll_Lorg_jalmerel_utils_pool_Inlist_Handler")]
		public virtual unsafe global::Java.Lang.Object ReleaseAll (global::Java.Lang.Object item)
		{
			if (id_releaseAll_Lorg_jalmerel_utils_pool_Inlist_ == IntPtr.Zero)
				id_releaseAll_Lorg_jalmerel_utils_pool_Inlist_ = JNIEnv.GetMethodID (class_ref, "releaseAll", "(Lorg/jalmerel/utils/pool/Inlist;)Lorg/jalmerel/utils/pool/Inlist;");
			// As in Release, finally frees the argument reference and the returned wrapper owns
			// the result.
			IntPtr native_item = JNIEnv.ToLocalJniHandle (item);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_item);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_releaseAll_Lorg_jalmerel_utils_pool_Inlist_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "releaseAll", "(Lorg/jalmerel/utils/pool/Inlist;)Lorg/jalmerel/utils/pool/Inlist;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_item);
			}
		}

	}
}
