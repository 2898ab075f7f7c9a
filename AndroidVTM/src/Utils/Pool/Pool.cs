/*
 * Exposes a Java pool class to managed code through JNI; its items are Inlist objects. Each member
 * looks up a Java field or method ID on first use, caches it in a static field shared by all
 * instances, then reads, writes or calls through the object's Handle. Calls run both ways. Managed
 * callers reach the Java methods through Get, Release, ReleaseAll and ClearItem. The static n_
 * callbacks, registered through the Get…Handler methods named in each Register attribute, let Java
 * invoke overrides written in managed subclasses. CreateItem is abstract, so a managed subclass,
 * or PoolInvoker when wrapping a Java object, must supply it.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Utils.Pool
{
	/// <summary>
	/// Binds to the existing Java class of this name, and DoNotGenerateAcw stops a separate Java
	/// wrapper being produced for this type. The type parameter limits Java items to Inlist
	/// subclasses, but every managed member here sees them only as Java.Lang.Object, so that limit
	/// is not checked on the managed side.
	/// </summary>
	[global::Android.Runtime.Register ("org/jalmerel/utils/pool/Pool", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends org.jalmerel.utils.pool.Inlist<?>"})]
	public abstract class Pool : global::Java.Lang.Object
	{
		// JNI field IDs for mFill, mLimit and mPool stay zero until the matching property is first
		// used, and are then reused by every instance.
		static IntPtr mFill_jfieldId;

		static IntPtr mLimit_jfieldId;

		static IntPtr mPool_jfieldId;

		[global::Android.Runtime.Register ("mFill")]
		protected int MFill {
			// Reads the Java int field directly on each access, with no managed copy, so the value
			// always reflects changes made on the Java side. The "I" signature is JNI for int and
			// must match the Java declaration.
			get {
				if (mFill_jfieldId == IntPtr.Zero)
					mFill_jfieldId = JNIEnv.GetFieldID (class_ref, "mFill", "I");
				return JNIEnv.GetIntField (Handle, mFill_jfieldId);
			}
			set {
				if (mFill_jfieldId == IntPtr.Zero)
					mFill_jfieldId = JNIEnv.GetFieldID (class_ref, "mFill", "I");
				JNIEnv.SetField (Handle, mFill_jfieldId, value);
			}
		}

		// Same lazy lookup and direct read/write as MFill, for the Java int field mLimit.
		[global::Android.Runtime.Register ("mLimit")]
		protected int MLimit {
			get {
				if (mLimit_jfieldId == IntPtr.Zero)
					mLimit_jfieldId = JNIEnv.GetFieldID (class_ref, "mLimit", "I");
				return JNIEnv.GetIntField (Handle, mLimit_jfieldId);
			}
			set {
				if (mLimit_jfieldId == IntPtr.Zero)
					mLimit_jfieldId = JNIEnv.GetFieldID (class_ref, "mLimit", "I");
				JNIEnv.SetField (Handle, mLimit_jfieldId, value);
			}
		}

		[global::Android.Runtime.Register ("mPool")]
		protected global::Org.Jalmerel.Utils.Pool.Inlist MPool {
			get {
				if (mPool_jfieldId == IntPtr.Zero)
					mPool_jfieldId = JNIEnv.GetFieldID (class_ref, "mPool", "Lorg/jalmerel/utils/pool/Inlist;");
				// TransferLocalRef hands the local reference returned by GetObjectField to the
				// wrapper, which then owns it and releases it.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Pool.Inlist> (JNIEnv.GetObjectField (Handle, mPool_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mPool_jfieldId == IntPtr.Zero)
					mPool_jfieldId = JNIEnv.GetFieldID (class_ref, "mPool", "Lorg/jalmerel/utils/pool/Inlist;");
				// The managed value becomes a local reference only while SetField runs. The
				// finally block deletes it even if SetField throws, so repeated sets do not
				// accumulate local references.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mPool_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// FindClass stores the class handle in java_class_handle through the ref argument, so the
		// Java class is searched for once and later calls return the cached handle.
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/utils/pool/Pool", ref java_class_handle);
			}
		}

		// ThresholdClass and ThresholdType mark the boundary between this binding and managed
		// subclasses. The method wrappers compare GetType() with ThresholdType to choose between a
		// virtual and a nonvirtual Java call.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Pool); }
		}

		internal static IntPtr java_class_handle;

		// Wraps an existing Java object. transfer tells the base class whether this wrapper takes
		// over the incoming reference or leaves it with the caller.
		protected Pool (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.utils.pool']/class[@name='Pool']/constructor[@name='Pool' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Pool () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is built from the Java class registered
				// for that subclass's type, so Java calls on it reach the subclass's overrides.
				// FinishCreateInstance then runs its no-argument constructor.
				if (GetType () != typeof (Pool)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		// Holds the delegate Java calls when clearItem is routed to managed code. Keeping it in a
		// static field builds it once and keeps it reachable for as long as Java may call it.
		static Delegate cb_clearItem_Lorg_jalmerel_utils_pool_Inlist_;
#pragma warning disable 0169
		static Delegate GetClearItem_Lorg_jalmerel_utils_pool_Inlist_Handler ()
		{
			if (cb_clearItem_Lorg_jalmerel_utils_pool_Inlist_ == null)
				cb_clearItem_Lorg_jalmerel_utils_pool_Inlist_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ClearItem_Lorg_jalmerel_utils_pool_Inlist_);
			return cb_clearItem_Lorg_jalmerel_utils_pool_Inlist_;
		}

		// Entry point from Java. It wraps the raw this and item handles with DoNotTransfer,
		// because those references belong to the JNI caller. It then dispatches to ClearItem,
		// which may be a managed override.
		static bool n_ClearItem_Lorg_jalmerel_utils_pool_Inlist_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			global::Org.Jalmerel.Utils.Pool.Pool __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Pool.Pool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ClearItem (item);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_clearItem_Lorg_jalmerel_utils_pool_Inlist_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.pool']/class[@name='Pool']/method[@name='clearItem' and count(parameter)=1 and parameter[1][@type='org.jalmerel.utils.pool.Inlist&lt;T&gt;']]"
		[global::Android.Runtime.Register ("clearItem", "(Lorg/jalmerel/utils/pool/Inlist;)Z", "GetClearItem_Lorg_jalmerel_utils_pool_Inlist_Handler")]
		protected virtual unsafe bool ClearItem (global::Java.Lang.Object item)
		{
			if (id_clearItem_Lorg_jalmerel_utils_pool_Inlist_ == IntPtr.Zero)
				id_clearItem_Lorg_jalmerel_utils_pool_Inlist_ = JNIEnv.GetMethodID (class_ref, "clearItem", "(Lorg/jalmerel/utils/pool/Inlist;)Z");
			IntPtr native_item = JNIEnv.ToLocalJniHandle (item);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_item);
				bool __ret;
				// An object of exactly the binding type gets a normal virtual call, so Java
				// dispatches as usual. A managed subclass gets a nonvirtual call to the Java
				// implementation on ThresholdClass. A virtual call there would come back through
				// n_ClearItem into the override, so an override calling base.ClearItem would
				// recurse without end.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_clearItem_Lorg_jalmerel_utils_pool_Inlist_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearItem", "(Lorg/jalmerel/utils/pool/Inlist;)Z"), __args);
				return __ret;
			} finally {
				// Deleted in finally so the local reference for item is freed whether the Java
				// call returns or throws.
				JNIEnv.DeleteLocalRef (native_item);
			}
		}

		static Delegate cb_createItem;
#pragma warning disable 0169
		static Delegate GetCreateItemHandler ()
		{
			if (cb_createItem == null)
				cb_createItem = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateItem);
			return cb_createItem;
		}

		// Called from Java's createItem. The managed result goes back as a new local reference,
		// which the JNI caller then owns.
		static IntPtr n_CreateItem (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Utils.Pool.Pool __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Pool.Pool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateItem ());
		}
#pragma warning restore 0169

		// Has no managed base implementation. Java reaches a subclass's override through
		// GetCreateItemHandler and n_CreateItem.
		[global::Android.Runtime.Register ("createItem", "()Lorg/jalmerel/utils/pool/Inlist;", "GetCreateItemHandler")]
		protected abstract global::Java.Lang.Object CreateItem ();

		static Delegate cb_get;
#pragma warning disable 0169
		static Delegate GetGetHandler ()
		{
			if (cb_get == null)
				cb_get = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Get);
			return cb_get;
		}

		static IntPtr n_Get (IntPtr jnienv, IntPtr native__this)
		{
			// The this handle is only borrowed (DoNotTransfer). The returned item is passed back
			// as a fresh local reference for Java to own.
			global::Org.Jalmerel.Utils.Pool.Pool __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Pool.Pool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get ());
		}
#pragma warning restore 0169

		static IntPtr id_get;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.pool']/class[@name='Pool']/method[@name='get' and count(parameter)=0]"
		[global::Android.Runtime.Register ("get", "()Lorg/jalmerel/utils/pool/Inlist;", "GetGetHandler")]
		public virtual unsafe global::Java.Lang.Object Get ()
		{
			if (id_get == IntPtr.Zero)
				id_get = JNIEnv.GetMethodID (class_ref, "get", "()Lorg/jalmerel/utils/pool/Inlist;");

			// Uses the same virtual or nonvirtual choice as ClearItem. TransferLocalRef makes the
			// returned wrapper own the result reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_get), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "()Lorg/jalmerel/utils/pool/Inlist;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_release_Lorg_jalmerel_utils_pool_Inlist_;
#pragma warning disable 0169
		static Delegate GetRelease_Lorg_jalmerel_utils_pool_Inlist_Handler ()
		{
			if (cb_release_Lorg_jalmerel_utils_pool_Inlist_ == null)
				cb_release_Lorg_jalmerel_utils_pool_Inlist_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Release_Lorg_jalmerel_utils_pool_Inlist_);
			return cb_release_Lorg_jalmerel_utils_pool_Inlist_;
		}

		static IntPtr n_Release_Lorg_jalmerel_utils_pool_Inlist_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			global::Org.Jalmerel.Utils.Pool.Pool __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Pool.Pool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// item is wrapped without taking ownership, and the managed Release result is handed
			// back to Java as a new local reference.
			global::Java.Lang.Object item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Release (item));
		}
#pragma warning restore 0169

		static IntPtr id_release_Lorg_jalmerel_utils_pool_Inlist_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.pool']/class[@name='Pool']/method[@name='release' and count(parameter)=1 and parameter[1][@type='org.jalmerel.utils.pool.Inlist&lt;T&gt;']]"
		[global::Android.Runtime.Register ("release", "(Lorg/jalmerel/utils/pool/Inlist;)Lorg/jalmerel/utils/pool/Inlist;", "GetRelease_Lorg_jalmerel_utils_pool_Inlist_Handler")]
		public virtual unsafe global::Java.Lang.Object Release (global::Java.Lang.Object item)
		{
			if (id_release_Lorg_jalmerel_utils_pool_Inlist_ == IntPtr.Zero)
				id_release_Lorg_jalmerel_utils_pool_Inlist_ = JNIEnv.GetMethodID (class_ref, "release", "(Lorg/jalmerel/utils/pool/Inlist;)Lorg/jalmerel/utils/pool/Inlist;");
			// The item reference lives only for this call and is deleted in the finally block even
			// if the Java method throws.
			IntPtr native_item = JNIEnv.ToLocalJniHandle (item);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_item);
				global::Java.Lang.Object __ret;
				// Virtual call for the exact binding type and nonvirtual call for managed
				// subclasses, as in ClearItem, so overriding Release and calling the base does not
				// loop back through n_Release.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_release_Lorg_jalmerel_utils_pool_Inlist_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "release", "(Lorg/jalmerel/utils/pool/Inlist;)Lorg/jalmerel/utils/pool/Inlist;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_item);
			}
		}

		static Delegate cb_release_Lorg_jalmerel_utils_pool_Inlist_Lorg_jalmerel_utils_pool_Inlist_;
#pragma warning disable 0169
		static Delegate GetRelease_Lorg_jalmerel_utils_pool_Inlist_Lorg_jalmerel_utils_pool_Inlist_Handler ()
		{
			if (cb_release_Lorg_jalmerel_utils_pool_Inlist_Lorg_jalmerel_utils_pool_Inlist_ == null)
				cb_release_Lorg_jalmerel_utils_pool_Inlist_Lorg_jalmerel_utils_pool_Inlist_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Release_Lorg_jalmerel_utils_pool_Inlist_Lorg_jalmerel_utils_pool_Inlist_);
			return cb_release_Lorg_jalmerel_utils_pool_Inlist_Lorg_jalmerel_utils_pool_Inlist_;
		}

		// Callback for the two-argument overload. Both incoming handles are borrowed, in Java
		// order: list first, then item.
		static IntPtr n_Release_Lorg_jalmerel_utils_pool_Inlist_Lorg_jalmerel_utils_pool_Inlist_ (IntPtr jnienv, IntPtr native__this, IntPtr native_list, IntPtr native_item)
		{
			global::Org.Jalmerel.Utils.Pool.Pool __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Pool.Pool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object list = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_list, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Release (list, item));
		}
#pragma warning restore 0169

		static IntPtr id_release_Lorg_jalmerel_utils_pool_Inlist_Lorg_jalmerel_utils_pool_Inlist_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.pool']/class[@name='Pool']/method[@name='release' and count(parameter)=2 and parameter[1][@type='org.jalmerel.utils.pool.Inlist&lt;T&gt;'] and parameter[2][@type='org.jalmerel.utils.pool.Inlist&lt;T&gt;']]"
		[global::Android.Runtime.Register ("release", "(Lorg/jalmerel/utils/pool/Inlist;Lorg/jalmerel/utils/pool/Inlist;)Lorg/jalmerel/utils/pool/Inlist;", "GetRelease_Lorg_jalmerel_utils_pool_Inlist_Lorg_jalmerel_utils_pool_Inlist_Handler")]
		public virtual unsafe global::Java.Lang.Object Release (global::Java.Lang.Object list, global::Java.Lang.Object item)
		{
			// Has its own cached ID and handler, separate from the one-argument Release, because
			// JNI tells overloads apart only by signature, here two Inlist parameters.
			if (id_release_Lorg_jalmerel_utils_pool_Inlist_Lorg_jalmerel_utils_pool_Inlist_ == IntPtr.Zero)
				id_release_Lorg_jalmerel_utils_pool_Inlist_Lorg_jalmerel_utils_pool_Inlist_ = JNIEnv.GetMethodID (class_ref, "release", "(Lorg/jalmerel/utils/pool/Inlist;Lorg/jalmerel/utils/pool/Inlist;)Lorg/jalmerel/utils/pool/Inlist;");
			IntPtr native_list = JNIEnv.ToLocalJniHandle (list);
			IntPtr native_item = JNIEnv.ToLocalJniHandle (item);
			try {
				// Argument order must match the Java signature: list at index 0, item at index 1.
				// Swapping them would pass item as the list.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_list);
				__args [1] = new JValue (native_item);
				global::Java.Lang.Object __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_release_Lorg_jalmerel_utils_pool_Inlist_Lorg_jalmerel_utils_pool_Inlist_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "release", "(Lorg/jalmerel/utils/pool/Inlist;Lorg/jalmerel/utils/pool/Inlist;)Lorg/jalmerel/utils/pool/Inlist;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Both argument references are deleted whatever the outcome of the call.
				JNIEnv.DeleteLocalRef (native_list);
				JNIEnv.DeleteLocalRef (native_item);
			}
		}

		static Delegate cb_releaseAll_Lorg_jalmerel_utils_pool_Inlist_;
#pragma warning disable 0169
		static Delegate GetReleaseAll_Lorg_jalmerel_utils_pool_Inlist_Handler ()
		{
			if (cb_releaseAll_Lorg_jalmerel_utils_pool_Inlist_ == null)
				cb_releaseAll_Lorg_jalmerel_utils_pool_Inlist_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReleaseAll_Lorg_jalmerel_utils_pool_Inlist_);
			return cb_releaseAll_Lorg_jalmerel_utils_pool_Inlist_;
		}

		static IntPtr n_ReleaseAll_Lorg_jalmerel_utils_pool_Inlist_ (IntPtr jnienv, IntPtr native__this, IntPtr native_list)
		{
			global::Org.Jalmerel.Utils.Pool.Pool __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Pool.Pool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// list is borrowed from Java, and the ReleaseAll result is returned as a new local
			// reference that Java owns.
			global::Java.Lang.Object list = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_list, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReleaseAll (list));
		}
#pragma warning restore 0169

		static IntPtr id_releaseAll_Lorg_jalmerel_utils_pool_Inlist_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.pool']/class[@name='Pool']/method[@name='releaseAll' and count(parameter)=1 and parameter[1][@type='org.jalmerel.utils.pool.Inlist&lt;T&gt;']]"
		[global::Android.Runtime.Register ("releaseAll", "(Lorg/jalmerel/utils/pool/Inlist;)Lorg/jalmerel/utils/pool/Inlist;", "GetReleaseAll_Lorg_jalmerel_utils_pool_Inlist_Handler")]
		public virtual unsafe global::Java.Lang.Object ReleaseAll (global::Java.Lang.Object list)
		{
			if (id_releaseAll_Lorg_jalmerel_utils_pool_Inlist_ == IntPtr.Zero)
				id_releaseAll_Lorg_jalmerel_utils_pool_Inlist_ = JNIEnv.GetMethodID (class_ref, "releaseAll", "(Lorg/jalmerel/utils/pool/Inlist;)Lorg/jalmerel/utils/pool/Inlist;");
			IntPtr native_list = JNIEnv.ToLocalJniHandle (list);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_list);
				global::Java.Lang.Object __ret;
				// Same dispatch rule as the other wrappers. The nonvirtual branch resolves the
				// method ID on ThresholdClass at every call instead of using the cached id.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_releaseAll_Lorg_jalmerel_utils_pool_Inlist_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "releaseAll", "(Lorg/jalmerel/utils/pool/Inlist;)Lorg/jalmerel/utils/pool/Inlist;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_list);
			}
		}

	}
}
