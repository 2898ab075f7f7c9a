/*
 * Exposes a Java linked-list node class to .NET through JNI, with each wrapper instance holding a
 * handle to its Java object. Each member looks up a JNI class, field or method ID on first use,
 * caches it in a static field, and then forwards the call. Data reads and writes the node's Java
 * "data" field, and the constructor builds the Java object from one Object argument. The static
 * Find, Push and Remove pass a list node and an item to Java static methods and wrap the node they
 * return. Every cached ID is resolved against class_ref, which finds the Java class lazily.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Utils.Pool
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.utils.pool']/class[@name='LList']"
	[global::Android.Runtime.RegisterAttribute("org/jalmerel/utils/pool/LList", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new [] {"T"})]
	public class LList : global::Org.Jalmerel.Utils.Pool.Inlist {

		// Field ID for the Java "data" field. It stays zero until the first Data get or set
		// resolves it, and both accessors then reuse it.
		static IntPtr data_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.utils.pool']/class[@name='LList']/field[@name='data']"
		[global::Android.Runtime.Register ("data")]
		public global::Java.Lang.Object Data {
			get {
				if (data_jfieldId == IntPtr.Zero)
					data_jfieldId = JNIEnv.GetFieldID (class_ref, "data", "Ljava/lang/Object;");
				// GetObjectField returns a local reference, and TransferLocalRef lets the wrapper
				// take over and release it rather than leaving it on the JNI local frame.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.GetObjectField (Handle, data_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (data_jfieldId == IntPtr.Zero)
					data_jfieldId = JNIEnv.GetFieldID (class_ref, "data", "Ljava/lang/Object;");

				// The value becomes a new local JNI reference for SetField. The finally block
				// deletes it even if SetField throws, so repeated sets do not build up local
				// references.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, data_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Holds the Java class handle once FindClass has filled it on the first class_ref read.
		// The `new` modifier hides the base class members, so this type resolves the LList class
		// and not Inlist.
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/utils/pool/LList", ref java_class_handle);
			}
		}

		// Both threshold members report LList, which is the Java class and .NET type this wrapper
		// binds, to the runtime.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LList); }
		}

		// Wraps a Java object that already exists, and transfer tells the base class how to treat
		// the incoming reference.
		protected LList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_Object_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.utils.pool']/class[@name='LList']/constructor[@name='LList' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/Object;)V", "")]
		public unsafe LList (global::Java.Lang.Object l)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this instance is already bound to a Java object, so no second
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr local_l = JNIEnv.ToLocalJniHandle (l);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (local_l);
				// A .NET subclass has to instantiate its own Java counterpart. Creation therefore
				// goes by the runtime type and the signature string rather than the cached LList
				// constructor ID.
				if (GetType () != typeof (LList)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/Object;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/Object;)V", __args);
					return;
				}

				// Only exact LList instances use the cached constructor ID. StartCreateInstance
				// allocates the object, SetHandle binds it, and then FinishCreateInstance runs the
				// constructor with the same arguments.
				if (id_ctor_Ljava_lang_Object_ == IntPtr.Zero)
					id_ctor_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/Object;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_Object_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (local_l);
				// KeepAlive stops l from being collected while the JNI call still uses its handle.
				GC.KeepAlive (l);
			}
		}

		static IntPtr id_find_Lorg_jalmerel_utils_pool_LList_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.pool']/class[@name='LList']/method[@name='find' and count(parameter)=2 and parameter[1][@type='org.jalmerel.utils.pool.LList&lt;T&gt;'] and parameter[2][@type='T']]"
		[global::Android.Runtime.RegisterAttribute ("find", "(Lorg/jalmerel/utils/pool/LList;Ljava/lang/Object;)Lorg/jalmerel/utils/pool/LList;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"E extends org.jalmerel.utils.pool.LList<T>","T"})]
		public static unsafe global::Org.Jalmerel.Utils.Pool.LList Find (global::Org.Jalmerel.Utils.Pool.LList list, global::Java.Lang.Object item)
		{
			// The static method ID for find is resolved once on the first call, and later calls
			// reuse it.
			if (id_find_Lorg_jalmerel_utils_pool_LList_Ljava_lang_Object_ == IntPtr.Zero)
				id_find_Lorg_jalmerel_utils_pool_LList_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "find", "(Lorg/jalmerel/utils/pool/LList;Ljava/lang/Object;)Lorg/jalmerel/utils/pool/LList;");
			IntPtr local_item = JNIEnv.ToLocalJniHandle (item);
			try {
				JValue* __args = stackalloc JValue [2];
				// The list goes in as its existing handle, so only the item needs a temporary
				// local reference.
				__args [0] = new JValue ((global::Android.Runtime.IJavaObject) list);
				__args [1] = new JValue (local_item);
				// The local reference that the static call returns is wrapped with
				// TransferLocalRef, so the wrapper releases it.
				global::Org.Jalmerel.Utils.Pool.LList __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Pool.LList> (JNIEnv.CallStaticObjectMethod  (class_ref, id_find_Lorg_jalmerel_utils_pool_LList_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (local_item);
				// Both arguments are kept alive until the Java call has returned, because their
				// handles are read during it.
				GC.KeepAlive (list);
				GC.KeepAlive (item);
			}
		}

		static IntPtr id_push_Lorg_jalmerel_utils_pool_LList_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.pool']/class[@name='LList']/method[@name='push' and count(parameter)=2 and parameter[1][@type='org.jalmerel.utils.pool.LList&lt;T&gt;'] and parameter[2][@type='T']]"
		[global::Android.Runtime.RegisterAttribute ("push", "(Lorg/jalmerel/utils/pool/LList;Ljava/lang/Object;)Lorg/jalmerel/utils/pool/LList;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"E extends org.jalmerel.utils.pool.LList<T>","T"})]
		public static unsafe global::Org.Jalmerel.Utils.Pool.LList Push (global::Org.Jalmerel.Utils.Pool.LList list, global::Java.Lang.Object item)
		{
			// The static ID for push is cached the same way as the one for find, on the first
			// call.
			if (id_push_Lorg_jalmerel_utils_pool_LList_Ljava_lang_Object_ == IntPtr.Zero)
				id_push_Lorg_jalmerel_utils_pool_LList_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "push", "(Lorg/jalmerel/utils/pool/LList;Ljava/lang/Object;)Lorg/jalmerel/utils/pool/LList;");
			IntPtr local_item = JNIEnv.ToLocalJniHandle (item);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue ((global::Android.Runtime.IJavaObject) list);
				__args [1] = new JValue (local_item);
				// Push returns whatever LList the Java push method returns, wrapped unchanged.
				global::Org.Jalmerel.Utils.Pool.LList __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Pool.LList> (JNIEnv.CallStaticObjectMethod  (class_ref, id_push_Lorg_jalmerel_utils_pool_LList_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (local_item);
				GC.KeepAlive (list);
				GC.KeepAlive (item);
			}
		}

		static IntPtr id_remove_Lorg_jalmerel_utils_pool_LList_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.pool']/class[@name='LList']/method[@name='remove' and count(parameter)=2 and parameter[1][@type='org.jalmerel.utils.pool.LList&lt;T&gt;'] and parameter[2][@type='T']]"
		[global::Android.Runtime.RegisterAttribute ("remove", "(Lorg/jalmerel/utils/pool/LList;Ljava/lang/Object;)Lorg/jalmerel/utils/pool/LList;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"E extends org.jalmerel.utils.pool.LList<T>","T"})]
		public static unsafe global::Org.Jalmerel.Utils.Pool.LList Remove (global::Org.Jalmerel.Utils.Pool.LList list, global::Java.Lang.Object item)
		{
			// The static ID for remove is resolved once on the first call and reused after that.
			if (id_remove_Lorg_jalmerel_utils_pool_LList_Ljava_lang_Object_ == IntPtr.Zero)
				id_remove_Lorg_jalmerel_utils_pool_LList_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "remove", "(Lorg/jalmerel/utils/pool/LList;Ljava/lang/Object;)Lorg/jalmerel/utils/pool/LList;");
			IntPtr local_item = JNIEnv.ToLocalJniHandle (item);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue ((global::Android.Runtime.IJavaObject) list);
				__args [1] = new JValue (local_item);
				// The LList that the Java remove method returns is wrapped and passed back. The
				// local item reference is deleted in the finally block whatever the call's
				// outcome.
				global::Org.Jalmerel.Utils.Pool.LList __ret = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Pool.LList> (JNIEnv.CallStaticObjectMethod  (class_ref, id_remove_Lorg_jalmerel_utils_pool_LList_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (local_item);
				GC.KeepAlive (list);
				GC.KeepAlive (item);
			}
		}
	}
}
