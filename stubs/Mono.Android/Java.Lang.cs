// Stand-in for Mono.Android's Java.Lang namespace: the peer base classes (Object, Throwable, Enum) that tie a
// managed object to its handle in the JNIEnv stand-in's object table, and the java.lang types the bindings name.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register ("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject, IDisposable
    {
        IntPtr handle;

        // A managed subclass with no generated constructor gets a new Java object of its registered class.
        public Object ()
        {
            SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
        }

        public Object (IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle (handle, transfer);
        }

        public IntPtr Handle => handle;

        protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object");

        protected virtual Type ThresholdType => typeof (Object);

        protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
        {
            // transfer is ignored in this stub, which keeps the handle as given. Mono.Android
            // stores a global reference and frees the incoming one as transfer says.
            handle = value;
            JNIEnv.RegisterPeer (value, this);
        }

        public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => (T) JNIEnv.GetObject (handle, transfer, typeof (T));

        public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => GetObject<T> (handle, transfer);

        public static Object GetObject (IntPtr handle, JniHandleOwnership transfer)
            => GetObject<Object> (handle, transfer);

        public void Dispose ()
        {
            Dispose (true);
            GC.SuppressFinalize (this);
        }

        protected virtual void Dispose (bool disposing)
        {
            JNIEnv.UnregisterPeer (handle, this);
            handle = IntPtr.Zero;
        }
    }

    [Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
    public class Throwable : System.Exception, IJavaObject, IDisposable
    {
        IntPtr handle;

        public Throwable ()
        {
            SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
        }

        public Throwable (string message) : base (message)
        {
            SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V"), JniHandleOwnership.TransferLocalRef);
        }

        public Throwable (IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle (handle, transfer);
        }

        public IntPtr Handle => handle;

        protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Throwable");

        protected virtual Type ThresholdType => typeof (Throwable);

        protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
        {
            // As in Object, transfer is ignored here, unlike Mono.Android.
            handle = value;
            JNIEnv.RegisterPeer (value, this);
        }

        public void Dispose ()
        {
            Dispose (true);
            GC.SuppressFinalize (this);
        }

        protected virtual void Dispose (bool disposing)
        {
            JNIEnv.UnregisterPeer (handle, this);
            handle = IntPtr.Zero;
        }
    }

    [Register ("java/lang/Exception", DoNotGenerateAcw = true)]
    public class Exception : Throwable
    {
        public Exception () { }
        public Exception (string message) : base (message) { }
        public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
    }

    [Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
    public class RuntimeException : Exception
    {
        public RuntimeException () { }
        public RuntimeException (string message) : base (message) { }
        public RuntimeException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
    }

    [Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
    public class IllegalArgumentException : RuntimeException
    {
        public IllegalArgumentException () { }
        public IllegalArgumentException (string message) : base (message) { }
        public IllegalArgumentException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
    }

    [Register ("java/lang/Comparable", DoNotGenerateAcw = true)]
    public interface IComparable : IJavaObject
    {
        int CompareTo (Object another);
    }

    [Register ("java/lang/Runnable", DoNotGenerateAcw = true)]
    public interface IRunnable : IJavaObject
    {
        void Run ();
    }

    [Register ("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract class Enum : Object, IComparable, Java.IO.ISerializable
    {
        protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

        /// <summary>
        /// Always 0 in this stub, whereas java.lang.Enum.compareTo orders constants by ordinal.
        /// </summary>
        public int CompareTo (Object o) => 0;
    }

    // java.lang.Enum seen through a call that returns Enum: any constant of an unnamed enum.
    [Register ("java/lang/Enum", DoNotGenerateAcw = true)]
    internal sealed class EnumInvoker : Enum
    {
        public EnumInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
    }

    [Register ("java/lang/Number", DoNotGenerateAcw = true)]
    public abstract class Number : Object
    {
        protected Number (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
    public sealed class Boolean : Object
    {
        Boolean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("java/lang/Byte", DoNotGenerateAcw = true)]
    public sealed class Byte : Number
    {
        Byte (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("java/lang/Integer", DoNotGenerateAcw = true)]
    public sealed class Integer : Number
    {
        Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("java/lang/Float", DoNotGenerateAcw = true)]
    public sealed class Float : Number
    {
        Float (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}
