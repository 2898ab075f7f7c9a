/*
 * Gives the abstract SyncPool a concrete C# type that can wrap an existing Java pool object, and
 * supplies the CreateItem body the base class leaves abstract.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Utils.Pool {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.utils.pool']/class[@name='SyncPool']"
	[global::Android.Runtime.RegisterAttribute ("org/jalmerel/utils/pool/SyncPool", DoNotGenerateAcw=true)]
	internal class SyncPoolInvoker : global::Org.Jalmerel.Utils.Pool.SyncPool {

		public SyncPoolInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// With ThresholdType set to this class, GetType() equals it, so the inherited methods take
		/// the virtual-call path and the Java object's own implementations run.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SyncPoolInvoker); }
		}

		static IntPtr id_createItem;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.pool']/class[@name='SyncPool']/method[@name='createItem' and count(parameter)=0]"
		[Register ("createItem", "()Lorg/jalmerel/utils/pool/Inlist;", "GetCreateItemHandler")]
		protected override unsafe global::Java.Lang.Object CreateItem ()
		{
			if (id_createItem == IntPtr.Zero)
				id_createItem = JNIEnv.GetMethodID (class_ref, "createItem", "()Lorg/jalmerel/utils/pool/Inlist;");
			// Calls createItem virtually so the Java object's own implementation runs; the
			// result's local reference passes to the returned wrapper.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_createItem), JniHandleOwnership.TransferLocalRef);
		}

	}
}
