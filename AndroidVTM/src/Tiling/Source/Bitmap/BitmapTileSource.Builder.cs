/*
 * Exposes the Java builder for BitmapTileSource, which extends the URL tile source builder and is
 * declared in Java with a self-referencing type parameter T. Managed code creates it with the
 * no-argument constructor and finishes with Build, which asks Java for a BitmapTileSource and
 * returns it typed as TileSource. n_Build handles the reverse direction, when Java calls build on
 * a managed subclass.
 */
using System;
using Android.Runtime;
using Org.Jalmerel.Tiling.Source;
using Java.Interop;
using Org.Jalmerel.Tiling.Source.Bitmap;

namespace Org.Jalmerel.Tiling.Source.Bitmap {
	public partial class BitmapTileSource
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.tiling.source.bitmap']/class[@name='BitmapTileSource.Builder']"
		[global::Android.Runtime.Register ("org/jalmerel/tiling/source/bitmap/BitmapTileSource$Builder", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T extends org.jalmerel.tiling.source.bitmap.BitmapTileSource.Builder<T>"})]
		public partial class Builder : global::Org.Jalmerel.Tiling.Source.UrlTileSource.Builder {
	
			// Shared cache for the class reference, filled the first time class_ref is read.
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/tiling/source/bitmap/BitmapTileSource$Builder", ref java_class_handle);
				}
			}

			// Build uses this together with ThresholdType to choose between a virtual and a
			// nonvirtual Java call.
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
	
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.tiling.source.bitmap']/class[@name='BitmapTileSource.Builder']/constructor[@name='BitmapTileSource.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public Builder ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Handle is already bound when Java created the object first and this managed peer
				// is being attached, so no second Java object is made.
				if (Handle != IntPtr.Zero)
					return;
	
				// A managed subclass is created through its own Java class, which is found from
				// the managed type.
				if (GetType () != typeof (Builder)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
	
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}
			
			static IntPtr id_build;
			static Delegate cb_build;
	#pragma warning disable 0169
			// The delegate is cached in a static field, so it is not collected while Java can
			// still call n_Build.
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}
	
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Jalmerel.Tiling.Source.Bitmap.BitmapTileSource.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.Source.Bitmap.BitmapTileSource.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Runs the managed Build, which is an override if one exists, and hands Java a
				// local reference to the result.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
	#pragma warning restore 0169
	
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.tiling.source.bitmap']/class[@name='BitmapTileSource.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lorg/jalmerel/tiling/source/bitmap/BitmapTileSource;", "GetBuildHandler")]
			public override unsafe global::Org.Jalmerel.Tiling.TileSource? Build ()
			{
				// The Java method is declared to return BitmapTileSource, while this override
				// keeps the base return type TileSource.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lorg/jalmerel/tiling/source/bitmap/BitmapTileSource;");
				// TransferLocalRef lets the returned wrapper take ownership of the local reference
				// that Java handed back.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lorg/jalmerel/tiling/source/bitmap/BitmapTileSource;")), JniHandleOwnership.TransferLocalRef);
			}
	
		}
	}
}
