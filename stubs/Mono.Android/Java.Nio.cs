// Stand-in for Mono.Android's Java.Nio namespace: the buffer types the GL bindings pass to Java.
using System;
using Android.Runtime;

namespace Java.Nio
{
    [Register ("java/nio/Buffer", DoNotGenerateAcw = true)]
    public class Buffer : Java.Lang.Object
    {
        protected Buffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("java/nio/FloatBuffer", DoNotGenerateAcw = true)]
    public class FloatBuffer : Buffer
    {
        protected FloatBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("java/nio/IntBuffer", DoNotGenerateAcw = true)]
    public class IntBuffer : Buffer
    {
        protected IntBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("java/nio/ShortBuffer", DoNotGenerateAcw = true)]
    public class ShortBuffer : Buffer
    {
        protected ShortBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}
