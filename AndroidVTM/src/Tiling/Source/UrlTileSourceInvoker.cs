/*
 * Lets managed code call a Java UrlTileSource object held through a JNI handle. The constructor
 * hands the handle and its ownership to the base class. DataSource calls the Java getDataSource
 * method and wraps its result.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jalmerel.Tiling.Source {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.tiling.source']/class[@name='UrlTileSource']"
	[global::Android.Runtime.Register ("org/jalmerel/tiling/source/UrlTileSource", DoNotGenerateAcw=true)]
	internal class UrlTileSourceInvoker : UrlTileSource {
		
		public UrlTileSourceInvoker (System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (UrlTileSourceInvoker); }
		}
		
		static IntPtr id_getDataSource;
		public override unsafe global::Org.Jalmerel.Tiling.ITileDataSource DataSource {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source']/class[@name='UrlTileSource']/method[@name='getDataSource' and count(parameter)=0]"
			[Register ("getDataSource", "()Lorg/jalmerel/tiling/ITileDataSource;", "GetGetDataSourceHandler")]
			get {
				// The method ID is looked up only while the static field is still zero, then
				// reused by every instance.
				if (id_getDataSource == IntPtr.Zero)
					id_getDataSource = JNIEnv.GetMethodID (class_ref, "getDataSource", "()Lorg/jalmerel/tiling/ITileDataSource;");
				// The call returns a local reference, and TransferLocalRef gives ownership of it
				// to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.ITileDataSource> (JNIEnv.CallObjectMethod (Handle, id_getDataSource), JniHandleOwnership.TransferLocalRef);
			}
		}
		
	}
}
