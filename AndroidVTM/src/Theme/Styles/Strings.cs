/*
 * Wraps a Java RenderStyle reached through a JNI handle so managed code can call its current
 * method, which looks up the Java method ID once, invokes it on the wrapped handle and wraps the
 * returned reference as a managed RenderStyle.
 */
using System;
using Android.Runtime;

namespace Org.Jalmerel.Theme.Styles {
    // Metadata.xml XPath class reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='RenderStyle']"
    [global::Android.Runtime.Register("org/jalmerel/theme/styles/RenderStyle", DoNotGenerateAcw=true)]
    internal class RenderStyleInvoker : RenderStyle {

        /// <summary>
        /// JNI method ID for current, zero until the first Current call fills it, then shared by
        /// every instance.
        /// </summary>
        static IntPtr id_current;

        public RenderStyleInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        protected override Type ThresholdType {
            get { return typeof (RenderStyleInvoker); }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jalmerel.theme.styles']/class[@name='RenderStyle']/method[@name='current' and count(parameter)=0]"
        [global::Android.Runtime.Register ("current", "()Lorg/jalmerel/theme/styles/RenderStyle;", "GetCurrentHandler")]
        public override Org.Jalmerel.Theme.Styles.RenderStyle Current ()
        {
            if (id_current == IntPtr.Zero)
                id_current = JNIEnv.GetMethodID (class_ref, "current", "()Lorg/jalmerel/theme/styles/RenderStyle;");
            // TransferLocalRef gives the returned local reference to the managed wrapper, which
            // then owns releasing it.
            return global::Java.Lang.Object.GetObject<Org.Jalmerel.Theme.Styles.RenderStyle> (JNIEnv.CallObjectMethod  (Handle, id_current), JniHandleOwnership.TransferLocalRef);
        }
    }

}
