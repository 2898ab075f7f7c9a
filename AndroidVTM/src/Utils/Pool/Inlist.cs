// Binding of the Java type org.jalmerel.utils.pool.Inlist (no first-commit file had it): the members its callers use.
using System;
using Android.Runtime;

namespace Org.Jalmerel.Utils.Pool {

	[global::Android.Runtime.Register ("org/jalmerel/utils/pool/Inlist", DoNotGenerateAcw=true)]
	public partial class Inlist : global::Java.Lang.Object {

		/// <summary>
		/// This handle is filled on first use of class_ref and reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/jalmerel/utils/pool/Inlist", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Inlist); }
		}

		/// <summary>
		/// The runtime wraps existing Java Inlist objects through this constructor.
		/// </summary>
		protected Inlist (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("org/jalmerel/utils/pool/Inlist$List", DoNotGenerateAcw=true)]
		public partial class List : global::Java.Lang.Object {

			/// <summary>
			/// The nested class keeps its own handle, because Inlist$List is a separate Java class
			/// from Inlist.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("org/jalmerel/utils/pool/Inlist$List", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (List); }
			}

			/// <summary>
			/// This is the wrapping constructor for existing Inlist$List instances.
			/// </summary>
			protected List (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
