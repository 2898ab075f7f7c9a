// Binding of the Java type org.jalmerel.renderer.GLViewport (no first-commit file had it): the members its callers use.
using System;
using Android.Runtime;

namespace Org.Jalmerel.Renderer {

	[global::Android.Runtime.Register ("org/jalmerel/renderer/GLViewport", DoNotGenerateAcw=true)]
	public partial class GLViewport : global::Java.Lang.Object {

		/// <summary>
		/// Global class reference for GLViewport, resolved on first use.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/jalmerel/renderer/GLViewport", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GLViewport); }
		}

		/// <summary>
		/// GLViewport instances come only from Java, through this wrapping constructor.
		/// </summary>
		protected GLViewport (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("org/jalmerel/renderer/GLViewport$Position", DoNotGenerateAcw=true)]
		public sealed partial class Position : global::Java.Lang.Enum {

			/// <summary>
			/// The nested enum keeps its own class reference. No constants are bound, so values
			/// arrive only from Java.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("org/jalmerel/renderer/GLViewport$Position", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Position); }
			}

			/// <summary>
			/// The runtime creates enum wrappers through this internal constructor when a Java
			/// Position value is returned.
			/// </summary>
			internal Position (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
