/*
 * Bridges a run of OpenGL ES query calls on AndroidGL between Java and .NET, in both directions.
 * When Java calls one of these methods on an object whose managed side overrides it, the Android
 * runtime gets a delegate from the Get…Handler method named in the Register attribute, and that
 * delegate's n_ method turns the raw JNI handles back into managed objects and calls the virtual
 * C# method. When C# calls a virtual method, it looks up and caches the Java method ID, packs the
 * arguments into a stack-allocated JValue array and invokes the Java method through JNIEnv.
 * Callback delegates and method IDs live in static fields that are filled on first use and reused
 * afterwards. Strings sent to Java become JNI local references that are deleted in a finally
 * block, and buffer arguments are kept reachable until the Java call has returned.
 */
using System;

using Android.Opengl;
using Android.Runtime;
using Java.Lang;
using Java.Nio;
using Org.Jalmerel.Backend;

namespace Org.Jalmerel.Android.GL;

public partial class AndroidGL : Java.Lang.Object, IGL
{
    /// <summary>
    /// Supplies the callback the runtime binds to the Java getRenderbufferParameteriv; the Register
    /// attribute further down names this method as its connector. JNINativeWrapper.CreateDelegate
    /// wraps n_GetRenderbufferParameteriv_IILjava_nio_IntBuffer_ so it can serve as a JNI native
    /// callback, and the cast to Action&lt;nint, nint, int, int, nint&gt; must match that method's
    /// parameters exactly: env, this, two ints and the buffer handle.
    /// </summary>
    private static System.Delegate GetGetRenderbufferParameteriv_IILjava_nio_IntBuffer_Handler()
    {
        // A null field means the delegate has not been built yet; once set, later lookups return
        // the same delegate instead of wrapping again.
        if (cb_getRenderbufferParameteriv_IILjava_nio_IntBuffer_ == null)
            cb_getRenderbufferParameteriv_IILjava_nio_IntBuffer_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Action<nint, nint, int, int, nint>)n_GetRenderbufferParameteriv_IILjava_nio_IntBuffer_);
        return cb_getRenderbufferParameteriv_IILjava_nio_IntBuffer_;
    }

    /// <summary>
    /// Entry point called from Java: jnienv and native__this are raw JNI pointers, and the two ints
    /// arrive unchanged, so only the object handles need converting before the managed method can
    /// run.
    /// </summary>
    private static void n_GetRenderbufferParameteriv_IILjava_nio_IntBuffer_(nint jnienv, nint native__this, int target, int pname, nint native__params)
    {
        // DoNotTransfer treats the handle as borrowed from the calling JNI frame, so the managed
        // peer neither takes ownership of it nor deletes it; the null-forgiving operator assumes a
        // managed AndroidGL peer exists for this handle.
        AndroidGL __this = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // A null Java buffer gives a null @params here, which is passed on as is.
        Java.Nio.IntBuffer? @params = Java.Lang.Object.GetObject<Java.Nio.IntBuffer>(native__params, JniHandleOwnership.DoNotTransfer);
        // The call is virtual, so a managed subclass that overrides GetRenderbufferParameteriv
        // receives the call coming from Java.
        __this.GetRenderbufferParameteriv(target, pname, @params);
    }

    /// <summary>
    /// Maps this method to the Java getRenderbufferParameteriv with JNI signature
    /// (IILjava/nio/IntBuffer;)V, meaning two ints and an IntBuffer with a void result, and names
    /// the connector that supplies the Java-to-.NET callback.
    /// </summary>
    [global::Android.Runtime.Register("getRenderbufferParameteriv", "(IILjava/nio/IntBuffer;)V", "GetGetRenderbufferParameteriv_IILjava_nio_IntBuffer_Handler")]
    public virtual unsafe void GetRenderbufferParameteriv(int target, int pname, Java.Nio.IntBuffer? @params)
    {
        // Zero means the method ID has not been resolved; it is looked up once against class_ref
        // and cached in the static field for all later calls.
        if (id_getRenderbufferParameteriv_IILjava_nio_IntBuffer_ == System.IntPtr.Zero) id_getRenderbufferParameteriv_IILjava_nio_IntBuffer_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "getRenderbufferParameteriv", "(IILjava/nio/IntBuffer;)V");
        // Three slots, one per Java parameter, filled in the order of the JNI signature; stack
        // memory needs no freeing and goes away when the method returns.
        global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[3];
        __args[0] = new global::Android.Runtime.JValue(target);
        __args[1] = new global::Android.Runtime.JValue(pname);
        // A JValue built from a Java object carries that object's JNI handle, so the Java side
        // receives the same buffer the caller passed.
        __args[2] = new global::Android.Runtime.JValue(@params);
        // When this object's runtime type is exactly ThresholdType, a normal virtual Java call is
        // made. For a managed subclass the call goes nonvirtually to ThresholdClass's
        // implementation, because a virtual call would be routed back to the subclass's managed
        // override and, for an override calling the base method, loop forever. The nonvirtual
        // branch looks up its method ID on every call instead of using the cache.
        if (GetType() == ThresholdType) global::Android.Runtime.JNIEnv.CallVoidMethod(Handle, id_getRenderbufferParameteriv_IILjava_nio_IntBuffer_, __args);
        else global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "getRenderbufferParameteriv", "(IILjava/nio/IntBuffer;)V"), __args);
        // Keeps @params reachable until the JNI call is done, so the handle copied into __args
        // cannot be released by a collection while Java is still using it.
        GC.KeepAlive(@params);
    }

    /// <summary>
    /// Same connector pattern as above; here the cast is to Func&lt;nint, nint, int, nint&gt;
    /// because the Java method returns a String, which crosses JNI as a handle.
    /// </summary>
    static System.Delegate? GetGetShaderInfoLog_IHandler()
    {
        if (cb_getShaderInfoLog_I == null) cb_getShaderInfoLog_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new Func<nint, nint, int, nint>(n_GetShaderInfoLog_I));
        return cb_getShaderInfoLog_I;
    }

    /// <summary>
    /// Called from Java; the value it returns is the JNI handle that Java receives as the String
    /// result.
    /// </summary>
    static nint n_GetShaderInfoLog_I(nint jnienv, nint native__this, int shader)
    {
        AndroidGL? __this = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // NewString builds a Java string from the managed result, and that handle is what Java
        // gets back as the return value.
        return global::Android.Runtime.JNIEnv.NewString(__this.GetShaderInfoLog(shader));
    }

    /// <summary>
    /// JNI signature (I)Ljava/lang/String; takes one int and returns a String.
    /// </summary>
    [global::Android.Runtime.Register("getShaderInfoLog", "(I)Ljava/lang/String;", "GetGetShaderInfoLog_IHandler")]
    public virtual unsafe string GetShaderInfoLog(int shader)
    {
        // Method ID is cached after the first lookup, as in the other wrappers in this class.
        if (id_getShaderInfoLog_I == System.IntPtr.Zero) id_getShaderInfoLog_I = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "getShaderInfoLog", "(I)Ljava/lang/String;");
        global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
        __args[0] = new global::Android.Runtime.JValue(shader);
        // Both branches pass the returned handle to JNIEnv.GetString with TransferLocalRef, which
        // converts it to a .NET string and takes over the local reference, deleting it, so
        // repeated calls do not pile up local references.
        if (GetType() == ThresholdType)
            return global::Android.Runtime.JNIEnv.GetString(global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_getShaderInfoLog_I, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
        else
            return global::Android.Runtime.JNIEnv.GetString(global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "getShaderInfoLog", "(I)Ljava/lang/String;"), __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
    }

    /// <summary>
    /// Connector for the two-buffer query; the Action has six type arguments: env, this, two ints
    /// and two buffer handles.
    /// </summary>
    private static System.Delegate? GetGetShaderPrecisionFormat_IILjava_nio_IntBuffer_Ljava_nio_IntBuffer_Handler()
    {
        if (cb_getShaderPrecisionFormat_IILjava_nio_IntBuffer_Ljava_nio_IntBuffer_ == null)
            cb_getShaderPrecisionFormat_IILjava_nio_IntBuffer_Ljava_nio_IntBuffer_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Action<nint, nint, int, int, nint, nint>)n_GetShaderPrecisionFormat_IILjava_nio_IntBuffer_Ljava_nio_IntBuffer_);
        return cb_getShaderPrecisionFormat_IILjava_nio_IntBuffer_Ljava_nio_IntBuffer_;
    }

    /// <summary>
    /// Turns both buffer handles into managed IntBuffer peers before forwarding; the ints
    /// shadertype and precisiontype pass through unchanged.
    /// </summary>
    static void n_GetShaderPrecisionFormat_IILjava_nio_IntBuffer_Ljava_nio_IntBuffer_(nint jnienv, nint native__this, int shadertype, int precisiontype, nint native_range, nint native_precision)
    {
        // Borrowed handle again, so the peer lookup must not take ownership of it.
        AndroidGL? __this = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        Java.Nio.IntBuffer? range = Java.Lang.Object.GetObject<Java.Nio.IntBuffer>(native_range, JniHandleOwnership.DoNotTransfer)!;
        Java.Nio.IntBuffer? precision = Java.Lang.Object.GetObject<Java.Nio.IntBuffer>(native_precision, JniHandleOwnership.DoNotTransfer)!;
        __this.GetShaderPrecisionFormat(shadertype, precisiontype, range, precision);
    }

    [global::Android.Runtime.Register("getShaderPrecisionFormat", "(IILjava/nio/IntBuffer;Ljava/nio/IntBuffer;)V", "GetGetShaderPrecisionFormat_IILjava_nio_IntBuffer_Ljava_nio_IntBuffer_Handler")]
    public virtual unsafe void GetShaderPrecisionFormat(int shadertype, int precisiontype, Java.Nio.IntBuffer? range, Java.Nio.IntBuffer? precision)
    {
        if (id_getShaderPrecisionFormat_IILjava_nio_IntBuffer_Ljava_nio_IntBuffer_ == System.IntPtr.Zero)
            id_getShaderPrecisionFormat_IILjava_nio_IntBuffer_Ljava_nio_IntBuffer_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "getShaderPrecisionFormat", "(IILjava/nio/IntBuffer;Ljava/nio/IntBuffer;)V");
        // Four slots, in signature order: shadertype, precisiontype, range, precision.
        global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[4];
        __args[0] = new global::Android.Runtime.JValue(shadertype);
        __args[1] = new global::Android.Runtime.JValue(precisiontype);
        __args[2] = new global::Android.Runtime.JValue(range);
        __args[3] = new global::Android.Runtime.JValue(precision);
        // Same ThresholdType choice as in GetRenderbufferParameteriv: a virtual call for a plain
        // AndroidGL, and a nonvirtual call on ThresholdClass for managed subclasses.
        if (GetType() == ThresholdType)
            global::Android.Runtime.JNIEnv.CallVoidMethod(Handle, id_getShaderPrecisionFormat_IILjava_nio_IntBuffer_Ljava_nio_IntBuffer_, __args);
        else
            global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "getShaderPrecisionFormat", "(IILjava/nio/IntBuffer;Ljava/nio/IntBuffer;)V"), __args);
        // Both buffers are held until after the call, since both of their handles went into
        // __args.
        GC.KeepAlive(range);
        GC.KeepAlive(precision);
    }

    /// <summary>
    /// Connector for getShaderSource; the last two nint parameters are the Buffer handle and the
    /// String handle.
    /// </summary>
    private static System.Delegate? GetGetShaderSource_IILjava_nio_Buffer_Ljava_lang_String_Handler()
    {
        if (cb_getShaderSource_IILjava_nio_Buffer_Ljava_lang_String_ == null)
            cb_getShaderSource_IILjava_nio_Buffer_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Action<nint, nint, int, int, nint, nint>)n_GetShaderSource_IILjava_nio_Buffer_Ljava_lang_String_);
        return cb_getShaderSource_IILjava_nio_Buffer_Ljava_lang_String_;
    }

    /// <summary>
    /// Receives a Java Buffer and a Java String; only the buffer is kept as a peer object, while
    /// the string is copied into a .NET string.
    /// </summary>
    static void n_GetShaderSource_IILjava_nio_Buffer_Ljava_lang_String_(nint jnienv, nint native__this, int shader, int bufsize, nint native_length, nint native_source)
    {
        AndroidGL __this = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        Java.Nio.Buffer? length = Java.Lang.Object.GetObject<Java.Nio.Buffer>(native_length, JniHandleOwnership.DoNotTransfer)!;
        // GetString with DoNotTransfer copies the characters and leaves the caller's local
        // reference alone, since that reference belongs to the calling JNI frame.
        string? _source = global::Android.Runtime.JNIEnv.GetString(native_source, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
        __this.GetShaderSource(shader, bufsize, length, _source);
    }

    /// <summary>
    /// JNI signature (IILjava/nio/Buffer;Ljava/lang/String;)V: two ints, a Buffer and a String,
    /// with no result.
    /// </summary>
    [global::Android.Runtime.Register("getShaderSource", "(IILjava/nio/Buffer;Ljava/lang/String;)V", "GetGetShaderSource_IILjava_nio_Buffer_Ljava_lang_String_Handler")]
    public virtual unsafe void GetShaderSource(int shader, int bufsize, Java.Nio.Buffer? length, string? source)
    {
        if (id_getShaderSource_IILjava_nio_Buffer_Ljava_lang_String_ == System.IntPtr.Zero) id_getShaderSource_IILjava_nio_Buffer_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "getShaderSource", "(IILjava/nio/Buffer;Ljava/lang/String;)V");
        // NewString creates a new JNI local reference for the managed string; it is made before
        // the try so the finally block always has a handle to release.
        var native_source = global::Android.Runtime.JNIEnv.NewString(source);
        try
        {
            // Four slots: shader, bufsize, length, then the new string handle, in signature order.
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[4];
            __args[0] = new global::Android.Runtime.JValue(shader);
            __args[1] = new global::Android.Runtime.JValue(bufsize);
            __args[2] = new global::Android.Runtime.JValue(length);
            __args[3] = new global::Android.Runtime.JValue(native_source);
            // The branch on ThresholdType follows the same rule as the other wrappers, and both
            // branches run inside the try so the string reference is freed even if the Java call
            // throws.
            if (GetType() == ThresholdType) global::Android.Runtime.JNIEnv.CallVoidMethod(Handle, id_getShaderSource_IILjava_nio_Buffer_Ljava_lang_String_, __args);
            else global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "getShaderSource", "(IILjava/nio/Buffer;Ljava/lang/String;)V"), __args);
        }
        finally
        {
            // Deletes the local reference made by NewString; without this each call would leak one
            // local reference into the current JNI frame. The length buffer is then held until
            // this point for the same reason as GC.KeepAlive in the other wrappers.
            global::Android.Runtime.JNIEnv.DeleteLocalRef(native_source);
            GC.KeepAlive(length);
        }
    }

    /// <summary>
    /// Connector for getShaderiv, with the same shape as the getRenderbufferParameteriv one: two
    /// ints and an IntBuffer.
    /// </summary>
    private static System.Delegate? GetGetShaderiv_IILjava_nio_IntBuffer_Handler()
    {
        if (cb_getShaderiv_IILjava_nio_IntBuffer_ == null)
            cb_getShaderiv_IILjava_nio_IntBuffer_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Action<nint, nint, int, int, nint>)n_GetShaderiv_IILjava_nio_IntBuffer_);
        return cb_getShaderiv_IILjava_nio_IntBuffer_;
    }

    /// <summary>
    /// Forwards a Java getShaderiv call to the managed GetShaderiv after turning the handles into
    /// managed objects.
    /// </summary>
    static void n_GetShaderiv_IILjava_nio_IntBuffer_(nint jnienv, nint native__this, int shader, int pname, nint native__params)
    {
        AndroidGL __this = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        Java.Nio.IntBuffer? @params = Java.Lang.Object.GetObject<Java.Nio.IntBuffer>(native__params, JniHandleOwnership.DoNotTransfer);
        __this.GetShaderiv(shader, pname, @params);
    }

    /// <summary>
    /// JNI signature (IILjava/nio/IntBuffer;)V, the same one used for the renderbuffer and texture
    /// integer queries.
    /// </summary>
    [global::Android.Runtime.Register("getShaderiv", "(IILjava/nio/IntBuffer;)V", "GetGetShaderiv_IILjava_nio_IntBuffer_Handler")]
    public virtual unsafe void GetShaderiv(int shader, int pname, Java.Nio.IntBuffer? @params)
    {
        // The first call resolves and caches the method ID; later calls skip the lookup.
        if (id_getShaderiv_IILjava_nio_IntBuffer_ == System.IntPtr.Zero) id_getShaderiv_IILjava_nio_IntBuffer_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "getShaderiv", "(IILjava/nio/IntBuffer;)V");
        global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[3];
        __args[0] = new global::Android.Runtime.JValue(shader);
        __args[1] = new global::Android.Runtime.JValue(pname);
        __args[2] = new global::Android.Runtime.JValue(@params);
        // A virtual call for an exact AndroidGL; otherwise a nonvirtual call on ThresholdClass, so
        // a managed override is not re-entered from Java.
        if (GetType() == ThresholdType) global::Android.Runtime.JNIEnv.CallVoidMethod(Handle, id_getShaderiv_IILjava_nio_IntBuffer_, __args);
        else global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "getShaderiv", "(IILjava/nio/IntBuffer;)V"), __args);
        // Holds @params until the Java call is done.
        GC.KeepAlive(@params);
    }

    /// <summary>
    /// Connector for getString; Func is used because the Java method returns a String handle.
    /// </summary>
    static System.Delegate? GetGetString_IHandler()
    {
        if (cb_getString_I == null) cb_getString_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new Func<nint, nint, int, nint>(n_GetString_I));
        return cb_getString_I;
    }

    /// <summary>
    /// Returns the handle of a new Java string built from the managed GetString result, and that
    /// handle becomes the Java return value.
    /// </summary>
    static nint n_GetString_I(nint jnienv, nint native__this, int name)
    {
        AndroidGL? __this = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        return global::Android.Runtime.JNIEnv.NewString(__this.GetString(name));
    }

    /// <summary>
    /// The return type is nullable here, unlike GetShaderInfoLog, though both convert the returned
    /// handle the same way.
    /// </summary>
    [global::Android.Runtime.Register("getString", "(I)Ljava/lang/String;", "GetGetString_IHandler")]
    public virtual unsafe string? GetString(int name)
    {
        if (id_getString_I == System.IntPtr.Zero) id_getString_I = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "getString", "(I)Ljava/lang/String;");
        global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
        __args[0] = new global::Android.Runtime.JValue(name);
        // TransferLocalRef lets GetString delete the local reference returned by the call after
        // copying its characters.
        if (GetType() == ThresholdType)
            return global::Android.Runtime.JNIEnv.GetString(global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_getString_I, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
        else
            return global::Android.Runtime.JNIEnv.GetString(global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "getString", "(I)Ljava/lang/String;"), __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
    }

    /// <summary>
    /// Connector for getTexParameterfv; the buffer crosses as a raw handle and becomes a
    /// FloatBuffer in the n_ method.
    /// </summary>
    private static System.Delegate? GetGetTexParameterfv_IILjava_nio_FloatBuffer_Handler()
    {
        if (cb_getTexParameterfv_IILjava_nio_FloatBuffer_ == null)
            cb_getTexParameterfv_IILjava_nio_FloatBuffer_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Action<nint, nint, int, int, nint>)n_GetTexParameterfv_IILjava_nio_FloatBuffer_);
        return cb_getTexParameterfv_IILjava_nio_FloatBuffer_;
    }

    /// <summary>
    /// Same forwarding as the integer queries, but the buffer peer is resolved as a FloatBuffer.
    /// </summary>
    static void n_GetTexParameterfv_IILjava_nio_FloatBuffer_(nint jnienv, nint native__this, int target, int pname, nint native__params)
    {
        AndroidGL __this = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        Java.Nio.FloatBuffer? @params = Java.Lang.Object.GetObject<Java.Nio.FloatBuffer>(native__params, JniHandleOwnership.DoNotTransfer);
        __this.GetTexParameterfv(target, pname, @params);
    }

    [global::Android.Runtime.Register("getTexParameterfv", "(IILjava/nio/FloatBuffer;)V", "GetGetTexParameterfv_IILjava_nio_FloatBuffer_Handler")]
    public virtual unsafe void GetTexParameterfv(int target, int pname, Java.Nio.FloatBuffer? @params)
    {
        // Cached method ID for the FloatBuffer form of the texture parameter query.
        if (id_getTexParameterfv_IILjava_nio_FloatBuffer_ == System.IntPtr.Zero) id_getTexParameterfv_IILjava_nio_FloatBuffer_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "getTexParameterfv", "(IILjava/nio/FloatBuffer;)V");
        global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[3];
        __args[0] = new global::Android.Runtime.JValue(target);
        __args[1] = new global::Android.Runtime.JValue(pname);
        __args[2] = new global::Android.Runtime.JValue(@params);
        // Chooses a virtual call or a nonvirtual ThresholdClass call, using the same type test as
        // the other wrappers.
        if (GetType() == ThresholdType) global::Android.Runtime.JNIEnv.CallVoidMethod(Handle, id_getTexParameterfv_IILjava_nio_FloatBuffer_, __args);
        else global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "getTexParameterfv", "(IILjava/nio/FloatBuffer;)V"), __args);
        GC.KeepAlive(@params);
    }

    /// <summary>
    /// Connector for the IntBuffer form of the texture parameter query.
    /// </summary>
    private static System.Delegate? GetGetTexParameteriv_IILjava_nio_IntBuffer_Handler()
    {
        if (cb_getTexParameteriv_IILjava_nio_IntBuffer_ == null)
            cb_getTexParameteriv_IILjava_nio_IntBuffer_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Action<nint, nint, int, int, nint>)n_GetTexParameteriv_IILjava_nio_IntBuffer_);
        return cb_getTexParameteriv_IILjava_nio_IntBuffer_;
    }

    /// <summary>
    /// Resolves the managed peers for this and the IntBuffer, then forwards to GetTexParameteriv.
    /// </summary>
    static void n_GetTexParameteriv_IILjava_nio_IntBuffer_(nint jnienv, nint native__this, int target, int pname, nint native__params)
    {
        AndroidGL __this = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        Java.Nio.IntBuffer? @params = Java.Lang.Object.GetObject<Java.Nio.IntBuffer>(native__params, JniHandleOwnership.DoNotTransfer);
        __this.GetTexParameteriv(target, pname, @params);
    }

    [global::Android.Runtime.Register("getTexParameteriv", "(IILjava/nio/IntBuffer;)V", "GetGetTexParameteriv_IILjava_nio_IntBuffer_Handler")]
    public virtual unsafe void GetTexParameteriv(int target, int pname, Java.Nio.IntBuffer? @params)
    {
        // First use resolves the method ID against class_ref; the static field holds it
        // afterwards.
        if (id_getTexParameteriv_IILjava_nio_IntBuffer_ == System.IntPtr.Zero) id_getTexParameteriv_IILjava_nio_IntBuffer_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "getTexParameteriv", "(IILjava/nio/IntBuffer;)V");
        global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[3];
        __args[0] = new global::Android.Runtime.JValue(target);
        __args[1] = new global::Android.Runtime.JValue(pname);
        __args[2] = new global::Android.Runtime.JValue(@params);
        // The nonvirtual branch resolves its method ID against ThresholdClass on every call.
        if (GetType() == ThresholdType) global::Android.Runtime.JNIEnv.CallVoidMethod(Handle, id_getTexParameteriv_IILjava_nio_IntBuffer_, __args);
        else global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "getTexParameteriv", "(IILjava/nio/IntBuffer;)V"), __args);
        GC.KeepAlive(@params);
    }

    /// <summary>
    /// The fourth type argument of the Func is the int result, which Java receives as the return
    /// value of getUniformLocation.
    /// </summary>
    static System.Delegate? GetGetUniformLocation_ILjava_lang_String_Handler()
    {
        if (cb_getUniformLocation_ILjava_lang_String_ == null)
            cb_getUniformLocation_ILjava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new Func<nint, nint, int, nint, int>(n_GetUniformLocation_ILjava_lang_String_));
        return cb_getUniformLocation_ILjava_lang_String_;
    }

    /// <summary>
    /// Converts the name handle to a .NET string and returns the managed result directly as the JNI
    /// int.
    /// </summary>
    static int n_GetUniformLocation_ILjava_lang_String_(nint jnienv, nint native__this, int program, nint native_name)
    {
        AndroidGL? __this = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // Copies the characters without taking ownership of the caller's local reference.
        string? name = global::Android.Runtime.JNIEnv.GetString(native_name, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
        return __this.GetUniformLocation(program, name);
    }

    /// <summary>
    /// JNI signature (ILjava/lang/String;)I: an int and a String in, an int out.
    /// </summary>
    [global::Android.Runtime.Register("getUniformLocation", "(ILjava/lang/String;)I", "GetGetUniformLocation_ILjava_lang_String_Handler")]
    public virtual unsafe int GetUniformLocation(int program, string? name)
    {
        if (id_getUniformLocation_ILjava_lang_String_ == System.IntPtr.Zero) id_getUniformLocation_ILjava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "getUniformLocation", "(ILjava/lang/String;)I");
        // A new local reference for name, released in the finally block below.
        var native_name = global::Android.Runtime.JNIEnv.NewString(name);
        try
        {
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[2];
            __args[0] = new global::Android.Runtime.JValue(program);
            __args[1] = new global::Android.Runtime.JValue(native_name);
            // The result is stored inside the try so the local reference is deleted before the
            // value reaches the caller.
            int __ret;
            // A virtual call when the type is exactly ThresholdType, and a nonvirtual
            // ThresholdClass call for managed subclasses, as in the other wrappers.
            if (GetType() == ThresholdType) __ret = global::Android.Runtime.JNIEnv.CallIntMethod(Handle, id_getUniformLocation_ILjava_lang_String_, __args);
            else __ret = global::Android.Runtime.JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "getUniformLocation", "(ILjava/lang/String;)I"), __args);
            return __ret;
        }
        finally
        {
            // Runs on success and on exception alike, so each call frees the one string reference
            // it created.
            global::Android.Runtime.JNIEnv.DeleteLocalRef(native_name);
        }
    }

    /// <summary>
    /// Connector for getUniformfv; the nint buffer handle becomes a FloatBuffer in the n_ method.
    /// </summary>
    private static System.Delegate? GetGetUniformfv_IILjava_nio_FloatBuffer_Handler()
    {
        if (cb_getUniformfv_IILjava_nio_FloatBuffer_ == null) cb_getUniformfv_IILjava_nio_FloatBuffer_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Action<nint, nint, int, int, nint>)n_GetUniformfv_IILjava_nio_FloatBuffer_);
        return cb_getUniformfv_IILjava_nio_FloatBuffer_;
    }

    /// <summary>
    /// Arguments here are program and location rather than target and pname, but the forwarding
    /// steps are the same as in the other buffer queries.
    /// </summary>
    static void n_GetUniformfv_IILjava_nio_FloatBuffer_(nint jnienv, nint native__this, int program, int location, nint native__params)
    {
        AndroidGL __this = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        Java.Nio.FloatBuffer? @params = Java.Lang.Object.GetObject<Java.Nio.FloatBuffer>(native__params, JniHandleOwnership.DoNotTransfer);
        __this.GetUniformfv(program, location, @params);
    }

    [global::Android.Runtime.Register("getUniformfv", "(IILjava/nio/FloatBuffer;)V", "GetGetUniformfv_IILjava_nio_FloatBuffer_Handler")]
    public virtual unsafe void GetUniformfv(int program, int location, Java.Nio.FloatBuffer? @params)
    {
        // Method ID for getUniformfv is resolved once and reused.
        if (id_getUniformfv_IILjava_nio_FloatBuffer_ == System.IntPtr.Zero) id_getUniformfv_IILjava_nio_FloatBuffer_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "getUniformfv", "(IILjava/nio/FloatBuffer;)V");
        global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[3];
        __args[0] = new global::Android.Runtime.JValue(program);
        __args[1] = new global::Android.Runtime.JValue(location);
        __args[2] = new global::Android.Runtime.JValue(@params);
        // The same type test decides between a virtual and a nonvirtual Java call.
        if (GetType() == ThresholdType) global::Android.Runtime.JNIEnv.CallVoidMethod(Handle, id_getUniformfv_IILjava_nio_FloatBuffer_, __args);
        else global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "getUniformfv", "(IILjava/nio/FloatBuffer;)V"), __args);
        // Holds @params until the call has returned.
        GC.KeepAlive(@params);
    }

    /// <summary>
    /// Connector for the integer uniform query.
    /// </summary>
    private static System.Delegate? GetGetUniformiv_IILjava_nio_IntBuffer_Handler()
    {
        if (cb_getUniformiv_IILjava_nio_IntBuffer_ == null) cb_getUniformiv_IILjava_nio_IntBuffer_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Action<nint, nint, int, int, nint>)n_GetUniformiv_IILjava_nio_IntBuffer_);
        return cb_getUniformiv_IILjava_nio_IntBuffer_;
    }

    /// <summary>
    /// Resolves the IntBuffer peer before calling GetUniformiv.
    /// </summary>
    static void n_GetUniformiv_IILjava_nio_IntBuffer_(nint jnienv, nint native__this, int program, int location, nint native__params)
    {
        AndroidGL __this = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        Java.Nio.IntBuffer? @params = Java.Lang.Object.GetObject<Java.Nio.IntBuffer>(native__params, JniHandleOwnership.DoNotTransfer);
        __this.GetUniformiv(program, location, @params);
    }

    [global::Android.Runtime.Register("getUniformiv", "(IILjava/nio/IntBuffer;)V", "GetGetUniformiv_IILjava_nio_IntBuffer_Handler")]
    public virtual unsafe void GetUniformiv(int program, int location, Java.Nio.IntBuffer? @params)
    {
        // First use resolves and caches the method ID for getUniformiv.
        if (id_getUniformiv_IILjava_nio_IntBuffer_ == System.IntPtr.Zero) id_getUniformiv_IILjava_nio_IntBuffer_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "getUniformiv", "(IILjava/nio/IntBuffer;)V");
        global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[3];
        __args[0] = new global::Android.Runtime.JValue(program);
        __args[1] = new global::Android.Runtime.JValue(location);
        __args[2] = new global::Android.Runtime.JValue(@params);
        // Virtual or nonvirtual dispatch, following the same rule as the other wrappers in this
        // class.
        if (GetType() == ThresholdType) global::Android.Runtime.JNIEnv.CallVoidMethod(Handle, id_getUniformiv_IILjava_nio_IntBuffer_, __args);
        else global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "getUniformiv", "(IILjava/nio/IntBuffer;)V"), __args);
        GC.KeepAlive(@params);
    }

    /// <summary>
    /// Connector for getVertexAttribPointerv, whose buffer argument is a general Java Buffer rather
    /// than a typed one.
    /// </summary>
    private static System.Delegate? GetGetVertexAttribPointerv_IILjava_nio_Buffer_Handler()
    {
        if (cb_getVertexAttribPointerv_IILjava_nio_Buffer_ == null) cb_getVertexAttribPointerv_IILjava_nio_Buffer_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Action<nint, nint, int, int, nint>)n_GetVertexAttribPointerv_IILjava_nio_Buffer_);
        return cb_getVertexAttribPointerv_IILjava_nio_Buffer_;
    }

    /// <summary>
    /// Turns the pointer handle into a managed Buffer peer and forwards index and pname unchanged.
    /// </summary>
    static void n_GetVertexAttribPointerv_IILjava_nio_Buffer_(nint jnienv, nint native__this, int index, int pname, nint native_pointer)
    {
        AndroidGL __this = Java.Lang.Object.GetObject<AndroidGL>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        Java.Nio.Buffer? pointer = Java.Lang.Object.GetObject<Java.Nio.Buffer>(native_pointer, JniHandleOwnership.DoNotTransfer)!;
        __this.GetVertexAttribPointerv(index, pname, pointer);
    }

    [global::Android.Runtime.Register("getVertexAttribPointerv", "(IILjava/nio/Buffer;)V", "GetGetVertexAttribPointerv_IILjava_nio_Buffer_Handler")]
    public virtual unsafe void GetVertexAttribPointerv(int index, int pname, Java.Nio.Buffer? pointer)
    {
        // Method ID cached on first call, as elsewhere in this class.
        if (id_getVertexAttribPointerv_IILjava_nio_Buffer_ == System.IntPtr.Zero) id_getVertexAttribPointerv_IILjava_nio_Buffer_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "getVertexAttribPointerv", "(IILjava/nio/Buffer;)V");
        global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[3];
        __args[0] = new global::Android.Runtime.JValue(index);
        __args[1] = new global::Android.Runtime.JValue(pname);
        __args[2] = new global::Android.Runtime.JValue(pointer);
        // Exact type uses a virtual call; subclasses call ThresholdClass's method nonvirtually.
        if (GetType() == ThresholdType) global::Android.Runtime.JNIEnv.CallVoidMethod(Handle, id_getVertexAttribPointerv_IILjava_nio_Buffer_, __args);
        else global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "getVertexAttribPointerv", "(IILjava/nio/Buffer;)V"), __args);
        // Keeps pointer reachable while Java uses the handle passed in __args.
        GC.KeepAlive(pointer);
    }

    /// <summary>
    /// Connector for getVertexAttribfv, built once and cached in
    /// cb_getVertexAttribfv_IILjava_nio_FloatBuffer_; the Action shape is env, this, two ints and a
    /// buffer handle.
    /// </summary>
    private static System.Delegate? GetGetVertexAttribfv_IILjava_nio_FloatBuffer_Handler()
    {
        if (cb_getVertexAttribfv_IILjava_nio_FloatBuffer_ == null) cb_getVertexAttribfv_IILjava_nio_FloatBuffer_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Action<nint, nint, int, int, nint>)n_GetVertexAttribfv_IILjava_nio_FloatBuffer_);
        return cb_getVertexAttribfv_IILjava_nio_FloatBuffer_;
    }
}
