// Binding of the Java type org.jalmerel.core.GeometryBuffer (no first-commit file had it): the members its callers use.
using System;
using Android.Runtime;

namespace Org.Jalmerel.Core {

	[global::Android.Runtime.Register ("org/jalmerel/core/GeometryBuffer", DoNotGenerateAcw=true)]
	public partial class GeometryBuffer : global::Java.Lang.Object {

		/// <summary>
		/// Only the class lookup and the wrapping constructor are bound. Instances come from Java
		/// and are wrapped through the protected constructor.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/jalmerel/core/GeometryBuffer", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GeometryBuffer); }
		}

		protected GeometryBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("org/jalmerel/core/GeometryBuffer$GeometryType", DoNotGenerateAcw=true)]
		public sealed partial class GeometryType : global::Java.Lang.Enum {

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				// "$" is the JNI separator for a nested class, so this names GeometryType inside
				// GeometryBuffer.
				get { return JNIEnv.FindClass ("org/jalmerel/core/GeometryBuffer$GeometryType", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (GeometryType); }
			}

			/// <summary>
			/// Internal, so enum values are only wrapped from Java objects and never created from
			/// outside this assembly.
			/// </summary>
			internal GeometryType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
