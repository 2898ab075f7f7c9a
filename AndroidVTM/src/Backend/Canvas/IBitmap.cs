/*
 * Exposes a Java bitmap object to .NET as an interface. Each property accessor and method carries
 * a Register attribute with three parts: the Java method name, its JNI signature, and a connector
 * naming a handler on IBitmapInvoker in the AndroidVTM assembly. The runtime looks up the Java
 * method by the name and signature strings, so both must match the Java declaration exactly or the
 * lookup fails when the member is first used.
 */
using Android.Runtime;

namespace Org.Jalmerel.Backend.Canvas
{
    /// <summary>
    /// Binds the Java interface org.jalmerel.backend.canvas.Bitmap; calls from .NET are routed through
    /// IBitmapInvoker, which is named in the third argument and must resolve at runtime.
    /// </summary>
    [global::Android.Runtime.Register("org/jalmerel/backend/canvas/Bitmap", "", "Org.Jalmerel.Backend.Canvas.IBitmapInvoker")]
    public interface IBitmap : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        int Height
        {
            // Maps to Java getHeight with signature ()I, so the value comes back as a Java int;
            // Width does the same through getWidth.
            [global::Android.Runtime.Register("getHeight", "()I", "GetGetHeightHandler:Org.Jalmerel.Backend.Canvas.IBitmapInvoker, AndroidVTM")] get;
        }

        bool IsValid
        {
            // Signature ()Z: no arguments and a Java boolean result.
            [global::Android.Runtime.Register("isValid", "()Z", "GetIsValidHandler:Org.Jalmerel.Backend.Canvas.IBitmapInvoker, AndroidVTM")] get;
        }

        int Width
        {
            [global::Android.Runtime.Register("getWidth", "()I", "GetGetWidthHandler:Org.Jalmerel.Backend.Canvas.IBitmapInvoker, AndroidVTM")] get;
        }

        /// <summary>
        /// Signature (I)V: one Java int argument and no result.
        /// </summary>
        [global::Android.Runtime.Register("eraseColor", "(I)V", "GetEraseColor_IHandler:Org.Jalmerel.Backend.Canvas.IBitmapInvoker, AndroidVTM")]
        void EraseColor(int p0);

        /// <summary>
        /// Signature ()[I: the Java int array result is marshalled to a .NET int[].
        /// </summary>
        [global::Android.Runtime.Register("getPixels", "()[I", "GetGetPixelsHandler:Org.Jalmerel.Backend.Canvas.IBitmapInvoker, AndroidVTM")]
        int[] GetPixels();

        /// <summary>
        /// Signature ()[B: the result is a Java byte array, received as a .NET byte[].
        /// </summary>
        [global::Android.Runtime.Register("getPngEncodedData", "()[B", "GetGetPngEncodedDataHandler:Org.Jalmerel.Backend.Canvas.IBitmapInvoker, AndroidVTM")]
        byte[] GetPngEncodedData();

        [global::Android.Runtime.Register("recycle", "()V", "GetRecycleHandler:Org.Jalmerel.Backend.Canvas.IBitmapInvoker, AndroidVTM")]
        void Recycle();

        /// <summary>
        /// Signature (II)V: two ints, passed in the order p0 then p1.
        /// </summary>
        [global::Android.Runtime.Register("scaleTo", "(II)V", "GetScaleTo_IIHandler:Org.Jalmerel.Backend.Canvas.IBitmapInvoker, AndroidVTM")]
        void ScaleTo(int p0, int p1);

        /// <summary>
        /// Signature (Z)V: the bool argument goes across as a Java boolean.
        /// </summary>
        [global::Android.Runtime.Register("uploadToTexture", "(Z)V", "GetUploadToTexture_ZHandler:Org.Jalmerel.Backend.Canvas.IBitmapInvoker, AndroidVTM")]
        void UploadToTexture(bool p0);

    }
}
