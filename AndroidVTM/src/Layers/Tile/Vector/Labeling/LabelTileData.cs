/*
 * Exposes a Java label tile data object to managed code. Two properties read and write its labels
 * and symbols list fields through JNI, a constructor creates the Java instance, and Dispose
 * forwards to the Java dispose method. Field and method IDs are looked up once and kept in static
 * fields, all resolved against the class handle that class_ref caches. The ThresholdType check in
 * Dispose works with the GetDisposeHandler/n_Dispose callback pair so that a managed subclass can
 * override dispose without the Java call coming back into that override.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;

namespace Org.Jalmerel.Layers.Tile.Vector.Labeling
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.layers.tile.vector.labeling']/class[@name='LabelTileData']"
	[global::Android.Runtime.Register("org/jalmerel/layers/tile/vector/labeling/LabelTileData", DoNotGenerateAcw=true)]
	public partial class LabelTileData : global::Org.Jalmerel.Layers.Tile.MapTile.TileData
	{
		/// <summary>
		/// Cached JNI field ID for labels, shared by both accessors. It stays zero until the first
		/// get or set looks it up.
		/// </summary>
		static IntPtr labels_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers.tile.vector.labeling']/class[@name='LabelTileData']/field[@name='labels']"
		[global::Android.Runtime.Register ("labels")]
		public global::Org.Jalmerel.Utils.Pool.Inlist.List Labels {
			get {
				if (labels_jfieldId == IntPtr.Zero)
					labels_jfieldId = JNIEnv.GetFieldID (class_ref, "labels", "Lorg/jalmerel/utils/pool/Inlist$List;");
				// GetObjectField returns a new local reference. TransferLocalRef hands it to the
				// returned wrapper, which releases it, so no DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Pool.Inlist.List> (JNIEnv.GetObjectField (Handle, labels_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (labels_jfieldId == IntPtr.Zero)
					labels_jfieldId = JNIEnv.GetFieldID (class_ref, "labels", "Lorg/jalmerel/utils/pool/Inlist$List;");
				// The value becomes a fresh local reference. The finally block deletes it even if
				// SetField throws, so repeated sets do not fill the JNI local reference table.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, labels_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Lazily cached ID for the symbols field; its accessors follow the same ownership rules as
		/// Labels.
		/// </summary>
		static IntPtr symbols_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jalmerel.layers.tile.vector.labeling']/class[@name='LabelTileData']/field[@name='symbols']"
		[global::Android.Runtime.Register ("symbols")]
		public global::Org.Jalmerel.Utils.Pool.Inlist.List Symbols {
			get {
				if (symbols_jfieldId == IntPtr.Zero)
					symbols_jfieldId = JNIEnv.GetFieldID (class_ref, "symbols", "Lorg/jalmerel/utils/pool/Inlist$List;");
				return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Utils.Pool.Inlist.List> (JNIEnv.GetObjectField (Handle, symbols_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (symbols_jfieldId == IntPtr.Zero)
					symbols_jfieldId = JNIEnv.GetFieldID (class_ref, "symbols", "Lorg/jalmerel/utils/pool/Inlist$List;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, symbols_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/jalmerel/layers/tile/vector/labeling/LabelTileData", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LabelTileData); }
		}

		protected LabelTileData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jalmerel.layers.tile.vector.labeling']/class[@name='LabelTileData']/constructor[@name='LabelTileData' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public LabelTileData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this wrapper is already bound to a Java object, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of its own runtime type, so creation goes
				// by GetType() instead of the cached LabelTileData constructor ID.
				if (GetType () != typeof (LabelTileData)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue[]{ }), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[]{ });
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue[]{ }), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
		static Delegate cb_dispose;
#pragma warning disable 0169
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
			return cb_dispose;
		}

		/// <summary>
		/// Java calls this when dispose runs on an object with a managed peer. It borrows the
		/// reference (DoNotTransfer) to find the existing wrapper, then runs its managed Dispose.
		/// </summary>
		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<LabelTileData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Dispose ();
		}
#pragma warning restore 0169

		static IntPtr id_dispose;
		[global::Android.Runtime.Register ("dispose", "()V", "GetDisposeHandler")]
		protected override void Dispose ()
		{
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
			// An exact LabelTileData makes a virtual call. For a subclass, the nonvirtual call
			// runs the Java LabelTileData.dispose directly, because a virtual call would reach the
			// override, go back through n_Dispose and loop. That method ID is looked up on every
			// call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_dispose);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass,
						JNIEnv.GetMethodID (ThresholdClass, "dispose", "()V"));
		}
	}
}
