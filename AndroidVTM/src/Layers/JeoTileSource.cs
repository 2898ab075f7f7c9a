/*
 * Exposes the Java JeoTileSource to C# as a TileSource whose DataSource, Open and Close members
 * call the Java implementations through JNI. Each member also has a static n_ entry point, reached
 * through the handler named in its Register attribute, that turns a call from Java into a call on
 * the C# virtual member, so a C# subclass can override it. Java objects coming back are wrapped
 * with TransferLocalRef, and objects going back to Java are returned as new local references. The
 * only constructor wraps an existing Java object.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Layers
{
	/// <summary>
	/// <para>A conversion TileSource which allows to display data in JeoJSON file
	/// using the OSciMap4 TileRenderer.</para>
	/// </summary>
	[global::Android.Runtime.Register ("org/jalmerel/layers/JeoTileSource", DoNotGenerateAcw=true)]
	public partial class JeoTileSource : global::Org.Jalmerel.Tiling.TileSource {
		// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='JeoTileSource']"
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref
		{
			get {
				return JNIEnv.FindClass ("org/jalmerel/layers/JeoTileSource", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (JeoTileSource); }
		}

		/// <summary>
		/// Wraps an existing Java JeoTileSource; transfer decides whether the wrapper takes over
		/// the given reference.
		/// </summary>
		protected JeoTileSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getDataSource;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is created on the first request and cached, so every registration of
		/// getDataSource shares it.
		/// </summary>
		static Delegate GetGetDataSourceHandler ()
		{
			if (cb_getDataSource == null)
				cb_getDataSource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataSource);
			return cb_getDataSource;
		}

		static IntPtr n_GetDataSource (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Layers.JeoTileSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.JeoTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java expects a returned object as a JNI reference, so the managed result is turned
			// into a new local reference that the Java caller receives.
			return JNIEnv.ToLocalJniHandle (__this.DataSource);
		}
#pragma warning restore 0169

		static IntPtr id_getDataSource;
		public override unsafe global::Org.Jalmerel.Tiling.ITileDataSource DataSource {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='JeoTileSource']/method[@name='getDataSource' and count(parameter)=0]"
			[Register ("getDataSource", "()Lorg/jalmerel/tiling/ITileDataSource;", "GetGetDataSourceHandler")]
			get {
				if (id_getDataSource == IntPtr.Zero)
					id_getDataSource = JNIEnv.GetMethodID (class_ref, "getDataSource", "()Lorg/jalmerel/tiling/ITileDataSource;");
				// The exact type calls getDataSource virtually; a C# subclass calls the Java
				// JeoTileSource implementation nonvirtually, so a base call from an override does
				// not come back to itself. In both cases TransferLocalRef lets the wrapper take
				// over the local reference that the call returns.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.ITileDataSource> (JNIEnv.CallObjectMethod  (Handle, id_getDataSource), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.ITileDataSource> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataSource", "()Lorg/jalmerel/tiling/ITileDataSource;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Java's close on a C# subclass comes here and runs the virtual Close.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Layers.JeoTileSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.JeoTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		static IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='JeoTileSource']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public override unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			// Close returns nothing, so this uses the same dispatch as DataSource without any
			// result to wrap.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_close);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
		}

		static Delegate cb_open;
#pragma warning disable 0169
		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Open);
			return cb_open;
		}

		static IntPtr n_Open (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jalmerel.Layers.JeoTileSource __this = global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Layers.JeoTileSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual Open and returns its OpenResult to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Open ());
		}
#pragma warning restore 0169

		static IntPtr id_open;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.layers']/class[@name='JeoTileSource']/method[@name='open' and count(parameter)=0]"
		[Register ("open", "()Lorg/jalmerel/tiling/TileSource$OpenResult;", "GetOpenHandler")]
		public override unsafe global::Org.Jalmerel.Tiling.TileSource.OpenResult Open ()
		{
			if (id_open == IntPtr.Zero)
				id_open = JNIEnv.GetMethodID (class_ref, "open", "()Lorg/jalmerel/tiling/TileSource$OpenResult;");
			// The OpenResult returned by Java arrives as a local reference, which the wrapper
			// takes over through TransferLocalRef.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource.OpenResult> (JNIEnv.CallObjectMethod  (Handle, id_open), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource.OpenResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "open", "()Lorg/jalmerel/tiling/TileSource$OpenResult;")), JniHandleOwnership.TransferLocalRef);
		}

	}
}
