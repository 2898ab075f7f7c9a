// Binding of the Java type org.jalmerel.utils.async.Task (no first-commit file had it): the members its callers use.
using System;
using Android.Runtime;

namespace Org.Jalmerel.Utils.Async {

	[global::Android.Runtime.Register ("org/jalmerel/utils/async/Task", DoNotGenerateAcw=true)]
	public abstract partial class Task : global::Java.Lang.Object {

		/// <summary>
		/// Go has no managed body here, so each concrete subclass must implement it; the boolean
		/// argument reaches it as canceled.
		/// </summary>
		[Register ("go", "(Z)I", "")]
		public abstract int Go (bool canceled);

		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass resolves the Java class on first read and stores it in java_class_handle, so
		/// later reads reuse that handle.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/jalmerel/utils/async/Task", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Task); }
		}

		/// <summary>
		/// Wraps an existing Java Task reference; transfer decides whether this wrapper takes
		/// ownership of it.
		/// </summary>
		protected Task (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
