// Stand-in for Mono.Android's Java.IO namespace: the java.io types the bindings name.
using System;
using Android.Runtime;

namespace Java.IO
{
    [Register ("java/io/Serializable", DoNotGenerateAcw = true)]
    public interface ISerializable : IJavaObject
    {
    }

    [Register ("java/io/Closeable", DoNotGenerateAcw = true)]
    public interface ICloseable : IJavaObject
    {
        void Close ();
    }

    [Register ("java/io/IOException", DoNotGenerateAcw = true)]
    public class IOException : Java.Lang.Exception
    {
        public IOException () { }
        public IOException (string message) : base (message) { }
        public IOException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
    }

    [Register ("java/io/File", DoNotGenerateAcw = true)]
    public class File : Java.Lang.Object, ISerializable
    {
        protected File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("java/io/OutputStream", DoNotGenerateAcw = true)]
    public abstract class OutputStream : Java.Lang.Object, ICloseable
    {
        protected OutputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

        public virtual void Close () { }
    }

    [Register ("java/io/ByteArrayOutputStream", DoNotGenerateAcw = true)]
    public class ByteArrayOutputStream : OutputStream
    {
        protected ByteArrayOutputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}
