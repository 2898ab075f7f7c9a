// Stand-in for Mono.Android's Android.Runtime namespace. There is no Java VM here: JNIEnv keeps a small table of
// Java objects in-process (each handle has a class name, field values, an optional held value such as a string,
// array, list or stream, and its managed peer). Constructors create a new entry, fields keep what is stored, calls
// that return objects give a new object (a call without arguments gives the same one each time, like a getter),
// and other calls return default values (but the vector map keeps the position it is set to and the layers added to
// it, and raises its position event to those that listen); the Java code behind the bindings is not run.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2,
        DoNotRegister = 16,
    }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    [AttributeUsage (AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute (string name)
        {
            Name = name;
        }

        public RegisterAttribute (string name, string signature, string connector) : this (name)
        {
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }
        public string Signature { get; set; }
        public string Connector { get; set; }
        public bool DoNotGenerateAcw { get; set; }
        public int ApiSince { get; set; }
    }

    [AttributeUsage (AttributeTargets.Enum | AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }

    [StructLayout (LayoutKind.Explicit)]
    public struct JValue
    {
        [FieldOffset (0)] bool z;
        [FieldOffset (0)] sbyte b;
        [FieldOffset (0)] char c;
        [FieldOffset (0)] short s;
        [FieldOffset (0)] int i;
        [FieldOffset (0)] long j;
        [FieldOffset (0)] float f;
        [FieldOffset (0)] double d;
        [FieldOffset (0)] IntPtr l;

        public JValue (bool value) : this () { z = value; }
        public JValue (sbyte value) : this () { b = value; }
        public JValue (char value) : this () { c = value; }
        public JValue (short value) : this () { s = value; }
        public JValue (int value) : this () { i = value; }
        public JValue (long value) : this () { j = value; }
        public JValue (float value) : this () { f = value; }
        public JValue (double value) : this () { d = value; }
        public JValue (IntPtr value) : this () { l = value; }

        internal double D => d;
        internal IntPtr L => l;
        public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }
    }

    public static class JNINativeWrapper
    {
        // Java never calls back here, so the marshalling wrapper is the delegate itself.
        public static Delegate CreateDelegate (Delegate dlg) => dlg;
    }

    public static class JNIEnv
    {
        sealed class Entry
        {
            public string ClassName;
            public object Value;
            public IJavaObject Peer;
            public readonly Dictionary<IntPtr, object> Fields = new Dictionary<IntPtr, object> ();
        }

        static readonly object gate = new object ();
        static readonly Dictionary<IntPtr, Entry> objects = new Dictionary<IntPtr, Entry> ();
        static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr> ();
        static readonly Dictionary<string, IntPtr> ids = new Dictionary<string, IntPtr> ();
        static readonly Dictionary<IntPtr, string> names = new Dictionary<IntPtr, string> ();
        static readonly Dictionary<IntPtr, IntPtr> owners = new Dictionary<IntPtr, IntPtr> ();
        static readonly Dictionary<IntPtr, double []> positions = new Dictionary<IntPtr, double []> ();
        static long last;

        internal static IntPtr NewObject (string className, object value)
        {
            lock (gate) {
                var handle = new IntPtr (++last);
                objects [handle] = new Entry { ClassName = className, Value = value };
                return handle;
            }
        }

        static Entry Find (IntPtr handle)
        {
            lock (gate) {
                if (handle == IntPtr.Zero)
                    return null;
                // Any nonzero handle becomes a live java/lang/Object entry on first use, even one
                // never made here. In JNI a handle that names no object is an error.
                if (!objects.TryGetValue (handle, out var e))
                    objects [handle] = e = new Entry { ClassName = "java/lang/Object" };
                return e;
            }
        }

        // The value an object holds (string, array, list, stream), converted once to what the caller reads it as.
        internal static T Content<T> (IntPtr handle, Func<object, T> convert) where T : class
        {
            var e = Find (handle);
            if (e == null)
                return null;
            lock (gate) {
                if (!(e.Value is T t))
                    e.Value = t = convert (e.Value);
                return t;
            }
        }

        internal static void RegisterPeer (IntPtr handle, IJavaObject peer)
        {
            var e = Find (handle);
            if (e == null)
                return;
            lock (gate)
                e.Peer = peer;
        }

        internal static void UnregisterPeer (IntPtr handle, IJavaObject peer)
        {
            lock (gate) {
                if (handle != IntPtr.Zero && objects.TryGetValue (handle, out var e) && e.Peer == peer)
                    e.Peer = null;
            }
        }

        public static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
        {
            var e = Find (handle);
            if (e == null)
                return null;
            type = type ?? typeof (Java.Lang.Object);
            lock (gate) {
                if (e.Peer != null && type.IsInstanceOfType (e.Peer))
                    return e.Peer;
            }
            var peerType = PeerType (type);
            if (peerType == null)
                return JavaProxy.Create (type, handle);
            var peer = (IJavaObject) Activator.CreateInstance (peerType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
            RegisterPeer (handle, peer);
            return peer;
        }

        // Interfaces and abstract classes are wrapped by their generated "...Invoker" class.
        static Type PeerType (Type type)
        {
            if (!type.IsInterface && !type.IsAbstract)
                return type;
            var def = type.IsGenericType ? type.GetGenericTypeDefinition () : type;
            var name = def.FullName;
            int tick = name.IndexOf ('`');
            name = tick < 0 ? name + "Invoker" : name.Insert (tick, "Invoker");
            var invoker = def.Assembly.GetType (name);
            if (invoker != null && type.IsGenericType)
                invoker = invoker.MakeGenericType (type.GetGenericArguments ());
            return invoker;
        }

        public static IntPtr FindClass (string classname)
        {
            classname = classname.Replace ('.', '/');
            lock (gate) {
                // Every class name is found here, so a missing class never fails. Mono.Android's
                // FindClass throws for a class Java cannot load.
                if (!classes.TryGetValue (classname, out var handle))
                    classes [classname] = handle = NewObject ("java/lang/Class", classname);
                return handle;
            }
        }

        public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle == IntPtr.Zero)
                cachedJniClassHandle = FindClass (classname);
            return cachedJniClassHandle;
        }

        public static IntPtr FindClass (Type type) => FindClass (GetJniName (type));

        public static string GetJniName (Type type)
        {
            for (var t = type; t != null; t = t.BaseType) {
                var r = t.GetCustomAttribute<RegisterAttribute> (false);
                if (r != null)
                    return r.Name;
            }
            return "java/lang/Object";
        }

        static string ClassOf (IntPtr jclass) => (Find (jclass)?.Value as string) ?? "java/lang/Object";

        public static IntPtr GetObjectClass (IntPtr jobject) => FindClass (Find (jobject)?.ClassName ?? "java/lang/Object");

        public static string GetClassNameFromInstance (IntPtr jobject) => (Find (jobject)?.ClassName ?? "java/lang/Object").Replace ('/', '.');

        /// <summary>
        /// This gives true for any non-null object, whatever the class. JNI checks the object's
        /// class against clazz.
        /// </summary>
        public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => obj != IntPtr.Zero;

        /// <summary>
        /// References are the handles themselves, and deleting one does nothing. In JNI each
        /// NewGlobalRef or NewLocalRef makes a separate reference that is valid only until it is
        /// deleted.
        /// </summary>
        public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;
        public static IntPtr NewLocalRef (IntPtr jobject) => jobject;
        public static void DeleteGlobalRef (IntPtr jobject) { }
        public static void DeleteLocalRef (IntPtr jobject) { }
        public static void DeleteWeakGlobalRef (IntPtr jobject) { }

        public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

        static IntPtr Id (string kind, IntPtr jclass, string name, string sig)
        {
            var key = kind + " " + ClassOf (jclass) + "." + name + sig;
            lock (gate) {
                // Any name and signature gets an ID, kept per kind, class and name. JNI's
                // GetMethodID and GetFieldID throw NoSuchMethodError or NoSuchFieldError when the
                // class has no such member.
                if (!ids.TryGetValue (key, out var id))
                {
                    ids [key] = id = new IntPtr (ids.Count + 1);
                    names [id] = name + sig;
                }
                return id;
            }
        }

        public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Id ("m", kls, name, signature);
        public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => Id ("sm", kls, name, signature);
        public static IntPtr GetFieldID (IntPtr kls, string name, string signature) => Id ("f", kls, name, signature);
        public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => Id ("sf", kls, name, signature);

        /// <summary>
        /// Constructor arguments are ignored here, and the new entry holds only its class name.
        /// </summary>
        public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters) => NewObject (GetJniName (type), null);
        public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters) => NewObject (GetJniName (type), null);
        public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue[] constructorParameters) => NewObject (jniClassName, null);
        public static unsafe IntPtr StartCreateInstance (IntPtr jniClass, IntPtr constructorId, JValue* constructorParameters) => NewObject (ClassOf (jniClass), null);
        public static IntPtr StartCreateInstance (IntPtr jniClass, IntPtr constructorId, params JValue[] constructorParameters) => NewObject (ClassOf (jniClass), null);

        // The Java constructor itself is not run.
        public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters) { }
        public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters) { }
        public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jniClass, IntPtr constructorId, JValue* constructorParameters) { }
        public static void FinishCreateInstance (IntPtr instance, IntPtr jniClass, IntPtr constructorId, params JValue[] constructorParameters) { }

        // A call without arguments is taken as a getter: the same object comes back each time.
        static IntPtr Result (IntPtr target, IntPtr method, bool getter)
        {
            if (!getter)
                return NewObject ("java/lang/Object", null);
            var e = Find (target);
            lock (gate) {
                var key = new IntPtr (-method.ToInt64 ());
                if (!(e.Fields.TryGetValue (key, out var v) && v is IntPtr h))
                {
                    e.Fields [key] = h = NewObject ("java/lang/Object", null);
                    owners [h] = target;
                }
                return h;
            }
        }

        // The vector map (AndroidVTM's Map) keeps the position it is set to (setMapPosition(lat, lng, scale)), read back
        // through the objects its getMapPosition() gives: getGeoPoint().getLatitude() and getLongitude(), getZoom().
        // Its layers() keeps the layers added to it, and after each move those that listen (Map.UpdateListener) get
        // the map's POSITION_EVENT on the main loop, as the map's next frame gives it.
        static unsafe bool MapCall (IntPtr target, IntPtr method, JValue* parms)
        {
            string name;
            lock (gate)
                names.TryGetValue (method, out name);
            if (name == "add(Lorg/jalmerel/layers/Layer;)Z" || name == "add(ILorg/jalmerel/layers/Layer;)V")
                Content<List<IntPtr>> (target, v => new List<IntPtr> ()).Add (parms [name [4] == 'I' ? 1 : 0].L);
            if (name != "setMapPosition(DDD)V")
                return false;
            lock (gate)
                positions [target] = new [] { parms [0].D, parms [1].D, Math.Log2 (parms [2].D) };
            var map = FindClass ("org/jalmerel/map/Map");
            var layers = Content<List<IntPtr>> (Result (target, GetMethodID (map, "layers", "()Lorg/jalmerel/map/Layers;"), true), v => new List<IntPtr> ());
            var position = Result (target, GetMethodID (map, "getMapPosition", "()Lorg/jalmerel/core/MapPosition;"), true);
            var e = StaticObject (map, GetStaticFieldID (map, "POSITION_EVENT", "Lorg/jalmerel/event/Event;"));
            new Android.OS.Handler (Android.OS.Looper.MainLooper).Post (() => {
                foreach (var peer in layers.Select (h => Find (h)?.Peer).ToList ()) {
                    var onMapEvent = peer?.GetType ().GetInterfaces ().FirstOrDefault (i => i.GetCustomAttribute<RegisterAttribute> ()?.Name == "org/jalmerel/map/Map$UpdateListener")?.GetMethod ("OnMapEvent");
                    var types = onMapEvent?.GetParameters ();
                    onMapEvent?.Invoke (peer, new object [] { GetObject (e, JniHandleOwnership.DoNotTransfer, types [0].ParameterType), GetObject (position, JniHandleOwnership.DoNotTransfer, types [1].ParameterType) });
                }
            });
            return false;
        }

        static double MapPosition (IntPtr target, IntPtr method)
        {
            lock (gate) {
                names.TryGetValue (method, out var name);
                var at = Array.IndexOf (new [] { "getLatitude()D", "getLongitude()D", "getZoom()D" }, name);
                for (var h = target; at >= 0; h = owners [h]) {
                    if (positions.TryGetValue (h, out var position))
                        return position [at];
                    if (!owners.ContainsKey (h))
                        break;
                }
                return default;
            }
        }

        static T Field<T> (IntPtr target, IntPtr field)
        {
            var e = Find (target);
            lock (gate)
                return e != null && e.Fields.TryGetValue (field, out var v) && v is T t ? t : default;
        }

        static void Store<T> (IntPtr target, IntPtr field, T value)
        {
            var e = Find (target);
            lock (gate)
                e.Fields [field] = value;
        }

        // Static fields are set up by the class's static initializer: an object field never stored holds an object.
        static IntPtr StaticObject (IntPtr jclass, IntPtr field)
        {
            var e = Find (jclass);
            lock (gate) {
                if (!(e.Fields.TryGetValue (field, out var v) && v is IntPtr h))
                    e.Fields [field] = h = NewObject ("java/lang/Object", null);
                return h;
            }
        }

        public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => default;
        public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => MapCall (jobject, jmethod, parms);
        public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => default;
        public static sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod) => default;
        public static unsafe sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default;
        public static sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => default;
        public static char CallCharMethod (IntPtr jobject, IntPtr jmethod) => default;
        public static unsafe char CallCharMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default;
        public static char CallCharMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => default;
        public static short CallShortMethod (IntPtr jobject, IntPtr jmethod) => default;
        public static unsafe short CallShortMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default;
        public static short CallShortMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => default;
        public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => default;
        public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default;
        public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => default;
        public static long CallLongMethod (IntPtr jobject, IntPtr jmethod) => default;
        public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default;
        public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => default;
        public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod) => default;
        public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default;
        public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => default;
        public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod) => MapPosition (jobject, jmethod);
        public static unsafe double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default;
        public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => default;
        public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) { }
        public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => MapCall (jobject, jmethod, parms);
        public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { }
        public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => Result (jobject, jmethod, true);
        public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Result (jobject, jmethod, false);
        public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Result (jobject, jmethod, parms == null || parms.Length == 0);
        public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => default;
        public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
        public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => default;
        public static sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => default;
        public static unsafe sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
        public static sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => default;
        public static char CallNonvirtualCharMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => default;
        public static unsafe char CallNonvirtualCharMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
        public static char CallNonvirtualCharMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => default;
        public static short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => default;
        public static unsafe short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
        public static short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => default;
        public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => default;
        public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
        public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => default;
        public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => default;
        public static unsafe long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
        public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => default;
        public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => default;
        public static unsafe float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
        public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => default;
        public static double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => default;
        public static unsafe double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
        public static double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => default;
        public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { }
        public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { }
        public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { }
        public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Result (jobject, jmethod, true);
        public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Result (jobject, jmethod, false);
        public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Result (jobject, jmethod, parms == null || parms.Length == 0);
        public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod) => default;
        public static unsafe bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
        public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => default;
        public static sbyte CallStaticByteMethod (IntPtr jclass, IntPtr jmethod) => default;
        public static unsafe sbyte CallStaticByteMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
        public static sbyte CallStaticByteMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => default;
        public static char CallStaticCharMethod (IntPtr jclass, IntPtr jmethod) => default;
        public static unsafe char CallStaticCharMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
        public static char CallStaticCharMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => default;
        public static short CallStaticShortMethod (IntPtr jclass, IntPtr jmethod) => default;
        public static unsafe short CallStaticShortMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
        public static short CallStaticShortMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => default;
        public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod) => default;
        public static unsafe int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
        public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => default;
        public static long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod) => default;
        public static unsafe long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
        public static long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => default;
        public static float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod) => default;
        public static unsafe float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
        public static float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => default;
        public static double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod) => default;
        public static unsafe double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
        public static double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => default;
        public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod) { }
        public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { }
        public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { }
        public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) => Result (jclass, jmethod, true);
        public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Result (jclass, jmethod, false);
        public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Result (jclass, jmethod, parms == null || parms.Length == 0);
        public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID) => Field<bool> (jobject, jfieldID);
        public static sbyte GetByteField (IntPtr jobject, IntPtr jfieldID) => Field<sbyte> (jobject, jfieldID);
        public static char GetCharField (IntPtr jobject, IntPtr jfieldID) => Field<char> (jobject, jfieldID);
        public static short GetShortField (IntPtr jobject, IntPtr jfieldID) => Field<short> (jobject, jfieldID);
        public static int GetIntField (IntPtr jobject, IntPtr jfieldID) => Field<int> (jobject, jfieldID);
        public static long GetLongField (IntPtr jobject, IntPtr jfieldID) => Field<long> (jobject, jfieldID);
        public static float GetFloatField (IntPtr jobject, IntPtr jfieldID) => Field<float> (jobject, jfieldID);
        public static double GetDoubleField (IntPtr jobject, IntPtr jfieldID) => Field<double> (jobject, jfieldID);
        public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => Field<IntPtr> (jobject, jfieldID);
        public static void SetField (IntPtr jobject, IntPtr jfieldID, bool val) => Store (jobject, jfieldID, val);
        public static void SetField (IntPtr jobject, IntPtr jfieldID, sbyte val) => Store (jobject, jfieldID, val);
        public static void SetField (IntPtr jobject, IntPtr jfieldID, char val) => Store (jobject, jfieldID, val);
        public static void SetField (IntPtr jobject, IntPtr jfieldID, short val) => Store (jobject, jfieldID, val);
        public static void SetField (IntPtr jobject, IntPtr jfieldID, int val) => Store (jobject, jfieldID, val);
        public static void SetField (IntPtr jobject, IntPtr jfieldID, long val) => Store (jobject, jfieldID, val);
        public static void SetField (IntPtr jobject, IntPtr jfieldID, float val) => Store (jobject, jfieldID, val);
        public static void SetField (IntPtr jobject, IntPtr jfieldID, double val) => Store (jobject, jfieldID, val);
        public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) => Store (jobject, jfieldID, val);
        public static bool GetStaticBooleanField (IntPtr jclass, IntPtr jfieldID) => Field<bool> (jclass, jfieldID);
        public static sbyte GetStaticByteField (IntPtr jclass, IntPtr jfieldID) => Field<sbyte> (jclass, jfieldID);
        public static char GetStaticCharField (IntPtr jclass, IntPtr jfieldID) => Field<char> (jclass, jfieldID);
        public static short GetStaticShortField (IntPtr jclass, IntPtr jfieldID) => Field<short> (jclass, jfieldID);
        public static int GetStaticIntField (IntPtr jclass, IntPtr jfieldID) => Field<int> (jclass, jfieldID);
        public static long GetStaticLongField (IntPtr jclass, IntPtr jfieldID) => Field<long> (jclass, jfieldID);
        public static float GetStaticFloatField (IntPtr jclass, IntPtr jfieldID) => Field<float> (jclass, jfieldID);
        public static double GetStaticDoubleField (IntPtr jclass, IntPtr jfieldID) => Field<double> (jclass, jfieldID);
        public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => StaticObject (jclass, jfieldID);
        public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, bool val) => Store (jclass, jfieldID, val);
        public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, sbyte val) => Store (jclass, jfieldID, val);
        public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, char val) => Store (jclass, jfieldID, val);
        public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, short val) => Store (jclass, jfieldID, val);
        public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, int val) => Store (jclass, jfieldID, val);
        public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, long val) => Store (jclass, jfieldID, val);
        public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, float val) => Store (jclass, jfieldID, val);
        public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, double val) => Store (jclass, jfieldID, val);
        public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr val) => Store (jclass, jfieldID, val);

        public static IntPtr NewString (string text) => text == null ? IntPtr.Zero : NewObject ("java/lang/String", text);

        public static string GetString (IntPtr value, JniHandleOwnership transfer) => Find (value)?.Value as string;

        public static IntPtr NewArray<T> (T[] array) => array == null ? IntPtr.Zero : NewObject ("[", array.Clone ());

        public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            var e = Find (array_ptr);
            if (e == null)
                return null;
            var copy = Array.CreateInstance (element_type, e.Value is Array a ? a.Length : 0);
            if (e.Value is Array src)
                Array.Copy (src, copy, src.Length);
            return copy;
        }

        public static T[] GetArray<T> (IntPtr array_ptr) => (T[]) GetArray (array_ptr, JniHandleOwnership.DoNotTransfer, typeof (T));

        public static void CopyArray<T> (IntPtr src, T[] dest)
        {
            if (dest != null && Find (src)?.Value is Array a)
                Array.Copy (a, dest, Math.Min (a.Length, dest.Length));
        }

        public static void CopyArray<T> (T[] src, IntPtr dest)
        {
            if (src != null && Find (dest)?.Value is Array a)
                Array.Copy (src, a, Math.Min (a.Length, src.Length));
        }

        public static int GetArrayLength (IntPtr array_ptr) => Find (array_ptr)?.Value is Array a ? a.Length : 0;
    }

    // The collection marshallers: a Java collection handed over holds a copy; one read back is the held list itself.
    public static class JavaList
    {
        public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JNIEnv.Content<IList> (handle, v => v is IEnumerable e ? new ArrayList (e.Cast<object> ().ToList ()) : new ArrayList ());
        public static IntPtr ToLocalJniHandle (IList items) => items == null ? IntPtr.Zero : JNIEnv.NewObject ("java/util/ArrayList", new ArrayList (items));
    }

    public static class JavaList<T>
    {
        public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JNIEnv.Content<IList<T>> (handle, v => v is IEnumerable e ? e.Cast<T> ().ToList () : new List<T> ());
        public static IntPtr ToLocalJniHandle (IList<T> items) => items == null ? IntPtr.Zero : JNIEnv.NewObject ("java/util/ArrayList", new List<T> (items));
    }

    public static class JavaCollection
    {
        public static ICollection FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JavaList.FromJniHandle (handle, transfer);
        public static IntPtr ToLocalJniHandle (ICollection items) => items == null ? IntPtr.Zero : JNIEnv.NewObject ("java/util/ArrayList", new ArrayList (items));
    }

    public static class JavaCollection<T>
    {
        public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JavaList<T>.FromJniHandle (handle, transfer);
        public static IntPtr ToLocalJniHandle (ICollection<T> items) => items == null ? IntPtr.Zero : JNIEnv.NewObject ("java/util/ArrayList", new List<T> (items));
    }

    public static class JavaArray<T>
    {
        public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JNIEnv.Content<T[]> (handle, v => v is IEnumerable e ? e.Cast<T> ().ToArray () : new T [0]);
        public static IntPtr ToLocalJniHandle (IList<T> items) => items == null ? IntPtr.Zero : JNIEnv.NewObject ("[", items.ToArray ());
    }

    public static class JavaDictionary
    {
        public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JNIEnv.Content<IDictionary> (handle, v => new Hashtable ());
        public static IntPtr ToLocalJniHandle (IDictionary dictionary) => dictionary == null ? IntPtr.Zero : JNIEnv.NewObject ("java/util/HashMap", new Hashtable (dictionary));
    }

    public static class JavaDictionary<K, V>
    {
        public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JNIEnv.Content<IDictionary<K, V>> (handle, v => v is IDictionary d ? d.Cast<DictionaryEntry> ().ToDictionary (x => (K) x.Key, x => (V) x.Value) : new Dictionary<K, V> ());
        public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary) => dictionary == null ? IntPtr.Zero : JNIEnv.NewObject ("java/util/HashMap", new Dictionary<K, V> (dictionary));
    }

    // A Java stream handed over holds the managed stream; one never handed over reads as empty.
    public static class InputStreamInvoker
    {
        public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JNIEnv.Content<Stream> (handle, v => new MemoryStream (new byte [0], false));
    }

    public static class InputStreamAdapter
    {
        public static IntPtr ToLocalJniHandle (Stream stream) => stream == null ? IntPtr.Zero : JNIEnv.NewObject ("java/io/InputStream", stream);
    }

    public static class OutputStreamInvoker
    {
        public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JNIEnv.Content<Stream> (handle, v => new MemoryStream ());
    }

    public static class OutputStreamAdapter
    {
        public static IntPtr ToLocalJniHandle (Stream stream) => stream == null ? IntPtr.Zero : JNIEnv.NewObject ("java/io/OutputStream", stream);
    }

    // The peer of a Java object seen only through an interface that has no generated invoker: it answers Handle
    // and returns default values from the rest, like the Java side of the stand-in.
    public class JavaProxy : DispatchProxy
    {
        IntPtr handle;

        internal static IJavaObject Create (Type type, IntPtr handle)
        {
            var proxy = DispatchProxy.Create (type, typeof (JavaProxy));
            ((JavaProxy) proxy).handle = handle;
            JNIEnv.RegisterPeer (handle, (IJavaObject) proxy);
            return (IJavaObject) proxy;
        }

        protected override object Invoke (MethodInfo targetMethod, object[] args)
        {
            if (targetMethod.Name == "get_Handle")
                return handle;
            var r = targetMethod.ReturnType;
            return r.IsValueType && r != typeof (void) ? Activator.CreateInstance (r) : null;
        }
    }
}

namespace System.Runtime.CompilerServices
{
    // Tells the app linker to keep a member; nothing is linked here.
    [AttributeUsage (AttributeTargets.All)]
    public sealed class PreserveAttribute : Attribute
    {
        public bool AllMembers;
        public bool Conditional;
    }
}
