/*
 * Wraps a nested Java class that extends Inlist; JNI names it with $. With only the protected
 * handle constructor, instances reach C# from existing Java objects rather than being created
 * here.
 */
using System;
using Java.Interop;

using Android.Runtime;

namespace Org.Jalmerel.Utils.Geom {
	public partial class SimplifyVW {

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.utils.geom']/class[@name='SimplifyVW.Item']"
		[Register ("org/jalmerel/utils/geom/SimplifyVW$Item", DoNotGenerateAcw=true)]
		public partial class Item : global::Org.Jalmerel.Utils.Pool.Inlist {
			static IntPtr java_class_handle;
			/// <summary>
			/// new hides the Inlist class reference, so this type resolves its own Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/jalmerel/utils/geom/SimplifyVW$Item", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Item); }
			}

			protected Item (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
