// Binding of the Java type org.jalmerel.utils.PausableThread (no first-commit file had it): the members its callers use.
using System;
using Android.Runtime;

namespace Org.Jalmerel.Utils {

	[global::Android.Runtime.Register ("org/jalmerel/utils/PausableThread", DoNotGenerateAcw=true)]
	public abstract partial class PausableThread : global::Java.Lang.Object {

		/// <summary>
		/// Subclasses supply this value. Register names the Java getter hasWork that it maps to.
		/// </summary>
		protected abstract unsafe bool HasWork {
			[Register ("hasWork", "()Z", "")] get;
		}

		/// <summary>
		/// This maps to the Java getter getThreadName.
		/// </summary>
		protected abstract unsafe string ThreadName {
			[Register ("getThreadName", "()Ljava/lang/String;", "")] get;
		}

		/// <summary>
		/// Subclasses implement the work step. It maps to the Java doWork with no arguments.
		/// </summary>
		[Register ("doWork", "()V", "")]
		protected abstract void DoWork ();

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/jalmerel/utils/PausableThread", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PausableThread); }
		}

		/// <summary>
		/// This is the wrapping constructor the runtime uses for Java-created instances.
		/// </summary>
		protected PausableThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
