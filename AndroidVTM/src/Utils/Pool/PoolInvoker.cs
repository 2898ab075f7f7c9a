/*
 * Wraps a Java Pool object whose concrete class has no managed type, since Pool itself is
 * abstract. CreateItem calls Java's createItem virtually. ThresholdType returns PoolInvoker, so
 * the methods inherited from Pool always make ordinary virtual calls for it.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Utils.Pool {
	[global::Android.Runtime.Register ("org/jalmerel/utils/pool/Pool", DoNotGenerateAcw=true)]
	internal class PoolInvoker : Pool {

		static IntPtr id_createItem;

		public PoolInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override System.Type ThresholdType {
			get { return typeof (PoolInvoker); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.utils.pool']/class[@name='Pool']/method[@name='createItem' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createItem", "()Lorg/jalmerel/utils/pool/Inlist;", "GetCreateItemHandler")]
		protected override unsafe global::Java.Lang.Object CreateItem ()
		{
			if (id_createItem == IntPtr.Zero)
				id_createItem = JNIEnv.GetMethodID (Pool.class_ref, "createItem", "()Lorg/jalmerel/utils/pool/Inlist;");
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_createItem), JniHandleOwnership.TransferLocalRef);
		}

	}
}
