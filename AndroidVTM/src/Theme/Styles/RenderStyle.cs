// Binding of the Java type org.jalmerel.theme.styles.RenderStyle (no first-commit file had it): the members its callers use.
using System;
using Android.Runtime;

namespace Org.Jalmerel.Theme.Styles {

	[global::Android.Runtime.Register ("org/jalmerel/theme/styles/RenderStyle", DoNotGenerateAcw=true)]
	public abstract partial class RenderStyle : global::Java.Lang.Object {

		[Register ("current", "()Lorg/jalmerel/theme/styles/RenderStyle;", "")]
		public abstract global::Org.Jalmerel.Theme.Styles.RenderStyle Current ();

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/jalmerel/theme/styles/RenderStyle", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RenderStyle); }
		}

		protected RenderStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("org/jalmerel/theme/styles/RenderStyle$StyleBuilder", DoNotGenerateAcw=true)]
		public partial class StyleBuilder : global::Java.Lang.Object {

			/// <summary>
			/// The method id starts at zero and is looked up on the first call only.
			/// </summary>
			static IntPtr id_build;
			[Register ("build", "()Lorg/jalmerel/theme/styles/RenderStyle;", "")]
			public virtual unsafe global::Org.Jalmerel.Theme.Styles.RenderStyle Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lorg/jalmerel/theme/styles/RenderStyle;");
				// Only an instance of exactly this type makes the virtual call. A managed subclass
				// calls nonvirtually on ThresholdClass, so the Java build runs instead of
				// dispatching back into a C# override.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.RenderStyle> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_build), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Jalmerel.Theme.Styles.RenderStyle> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lorg/jalmerel/theme/styles/RenderStyle;")), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// FindClass fills this with the handle of the nested Java class
			/// RenderStyle$StyleBuilder on the first call.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("org/jalmerel/theme/styles/RenderStyle$StyleBuilder", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (StyleBuilder); }
			}

			/// <summary>
			/// This is the wrapping constructor the runtime uses for existing Java builders.
			/// </summary>
			protected StyleBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		[global::Android.Runtime.Register ("org/jalmerel/theme/styles/RenderStyle$Callback", DoNotGenerateAcw=true)]
		public partial interface ICallback : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		}
	}
}
