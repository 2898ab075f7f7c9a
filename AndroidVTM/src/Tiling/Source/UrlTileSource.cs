// Binding of the Java type org.jalmerel.tiling.source.UrlTileSource (no first-commit file had it): the members its callers use.
using System;
using Android.Runtime;

namespace Org.Jalmerel.Tiling.Source {

	[global::Android.Runtime.Register ("org/jalmerel/tiling/source/UrlTileSource", DoNotGenerateAcw=true)]
	public abstract partial class UrlTileSource : global::Org.Jalmerel.Tiling.TileSource {

		/// <summary>
		/// This is cached after the first lookup against the UrlTileSource class.
		/// </summary>
		static IntPtr id_open;
		[Register ("open", "()Lorg/jalmerel/tiling/TileSource$OpenResult;", "")]
		public override unsafe global::Org.Jalmerel.Tiling.TileSource.OpenResult Open ()
		{
			if (id_open == IntPtr.Zero)
				id_open = JNIEnv.GetMethodID (class_ref, "open", "()Lorg/jalmerel/tiling/TileSource$OpenResult;");
			// An exact UrlTileSource takes the virtual call. A managed subclass calls open
			// nonvirtually, so the Java implementation runs rather than the subclass override.
			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource.OpenResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_open), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Tiling.TileSource.OpenResult> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "open", "()Lorg/jalmerel/tiling/TileSource$OpenResult;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// This is cached on the first Close call, like id_open.
		/// </summary>
		static IntPtr id_close;
		[Register ("close", "()V", "")]
		public override unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			// The dispatch rule is the same as in Open. A subclass gets the Java close, not its
			// own override again.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_close);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
		}

		/// <summary>
		/// FindClass stores the class handle here on first use. It is shared by both method-id
		/// lookups above.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/jalmerel/tiling/source/UrlTileSource", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UrlTileSource); }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java tile source with the given handle
		/// ownership.
		/// </summary>
		protected UrlTileSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("org/jalmerel/tiling/source/UrlTileSource$Builder", DoNotGenerateAcw=true)]
		public abstract partial class Builder : global::Org.Jalmerel.Tiling.TileSource.Builder {

			/// <summary>
			/// This is the handle of the nested Java class UrlTileSource$Builder, kept apart from
			/// the outer class handle.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("org/jalmerel/tiling/source/UrlTileSource$Builder", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
