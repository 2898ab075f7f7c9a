// Stand-in for Mono.Android's Java.Util and Java.Net namespaces: the java.util collections the bindings derive
// from or name, and java.net.Socket.
using System;
using Android.Runtime;

namespace Java.Util
{
    [Register ("java/util/Map$Entry", DoNotGenerateAcw = true)]
    public interface IMapEntry : IJavaObject
    {
        Java.Lang.Object Key { get; }
        Java.Lang.Object Value { get; }
    }

    [Register ("java/util/Iterator", DoNotGenerateAcw = true)]
    public interface IIterator : IJavaObject
    {
        bool HasNext { get; }
        Java.Lang.Object Next ();
        void Remove ();
    }

    [Register ("java/util/Comparator", DoNotGenerateAcw = true)]
    public interface IComparator : IJavaObject
    {
        int Compare (Java.Lang.Object lhs, Java.Lang.Object rhs);
    }

    [Register ("java/util/HashMap", DoNotGenerateAcw = true)]
    public class HashMap : Java.Lang.Object
    {
        public HashMap () { }
        protected HashMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("java/util/LinkedHashMap", DoNotGenerateAcw = true)]
    public class LinkedHashMap : HashMap
    {
        public LinkedHashMap () { }
        protected LinkedHashMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

        // Java asks this after each put; the map here keeps no entries of its own, so nothing is evicted.
        protected virtual bool RemoveEldestEntry (IMapEntry eldest) => false;
    }

    [Register ("java/util/HashSet", DoNotGenerateAcw = true)]
    public class HashSet : Java.Lang.Object
    {
        public HashSet () { }
        protected HashSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}

namespace Java.Net
{
    [Register ("java/net/Socket", DoNotGenerateAcw = true)]
    public class Socket : Java.Lang.Object, Java.IO.ICloseable
    {
        protected Socket (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

        public virtual void Close () { }
    }
}
