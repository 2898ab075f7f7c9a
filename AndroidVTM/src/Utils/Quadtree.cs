// Binding of the Java type org.jalmerel.utils.Quadtree (no first-commit file had it): the members its callers use.
using System;
using Android.Runtime;

namespace Org.Jalmerel.Utils {

	[global::Android.Runtime.Register ("org/jalmerel/utils/Quadtree", DoNotGenerateAcw=true)]
	public partial class Quadtree : global::Java.Lang.Object {

		/// <summary>
		/// This handle is filled on first use of class_ref and reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/jalmerel/utils/Quadtree", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Quadtree); }
		}

		/// <summary>
		/// The runtime wraps existing Java Quadtree objects through this constructor.
		/// </summary>
		protected Quadtree (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("org/jalmerel/utils/Quadtree$TreeNode", DoNotGenerateAcw=true)]
		public partial class TreeNode : global::Java.Lang.Object {

			/// <summary>
			/// This is a separate handle for the nested Java class Quadtree$TreeNode.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("org/jalmerel/utils/Quadtree$TreeNode", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (TreeNode); }
			}

			/// <summary>
			/// This is the wrapping constructor for existing TreeNode instances.
			/// </summary>
			protected TreeNode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
