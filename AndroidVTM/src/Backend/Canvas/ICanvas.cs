/*
 * Exposes a Java canvas to .NET, covering size, bitmap and text drawing, shapes, fills and the
 * target bitmap. Each member is tied by a Register attribute to a Java method name, a JNI
 * signature and a connector on ICanvasInvoker. Parameters of type IBitmap and IPaint are the bound
 * interfaces from this namespace. In the signatures they appear as
 * Lorg/jalmerel/backend/canvas/Bitmap; and Lorg/jalmerel/backend/canvas/Paint;, so changing either
 * Java type name means updating every signature here.
 */
using Android.Runtime;

namespace Org.Jalmerel.Backend.Canvas
{
    /// <summary>
    /// Binds org.jalmerel.backend.canvas.Canvas; every draw call goes to the Java implementation
    /// through ICanvasInvoker.
    /// </summary>
    [global::Android.Runtime.Register("org/jalmerel/backend/canvas/Canvas", "", "Org.Jalmerel.Backend.Canvas.ICanvasInvoker")]
    public interface ICanvas : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        int Height
        {
            // Height and Width map to getHeight and getWidth, each with signature ()I.
            [global::Android.Runtime.Register("getHeight", "()I", "GetGetHeightHandler:Org.Jalmerel.Backend.Canvas.ICanvasInvoker, AndroidVTM")] get;
        }

        int Width
        {
            [global::Android.Runtime.Register("getWidth", "()I", "GetGetWidthHandler:Org.Jalmerel.Backend.Canvas.ICanvasInvoker, AndroidVTM")] get;
        }

        /// <summary>
        /// The two floats are the position at which the bitmap is drawn, matching
        /// "(Lorg/jalmerel/backend/canvas/Bitmap;FF)V".
        /// </summary>
        [global::Android.Runtime.Register("drawBitmap", "(Lorg/jalmerel/backend/canvas/Bitmap;FF)V", "GetDrawBitmap_Lorg_jalmerel_backend_canvas_Bitmap_FFHandler:Org.Jalmerel.Backend.Canvas.ICanvasInvoker, AndroidVTM")]
        void DrawBitmap(global::Org.Jalmerel.Backend.Canvas.IBitmap p0, float p1, float p2);

        /// <summary>
        /// Takes only the bitmap: unlike DrawBitmap, the signature has no float position arguments.
        /// </summary>
        [global::Android.Runtime.Register("drawBitmapScaled", "(Lorg/jalmerel/backend/canvas/Bitmap;)V", "GetDrawBitmapScaled_Lorg_jalmerel_backend_canvas_Bitmap_Handler:Org.Jalmerel.Backend.Canvas.ICanvasInvoker, AndroidVTM")]
        void DrawBitmapScaled(global::Org.Jalmerel.Backend.Canvas.IBitmap p0);

        /// <summary>
        /// Signature (FFF...Paint;)V: three floats, then the paint, passed in the order p0 to p3.
        /// </summary>
        [global::Android.Runtime.Register("drawCircle", "(FFFLorg/jalmerel/backend/canvas/Paint;)V", "GetDrawCircle_FFFLorg_jalmerel_backend_canvas_Paint_Handler:Org.Jalmerel.Backend.Canvas.ICanvasInvoker, AndroidVTM")]
        void DrawCircle(float p0, float p1, float p2, global::Org.Jalmerel.Backend.Canvas.IPaint p3);

        /// <summary>
        /// Four floats, then the paint; the argument order p0 to p4 must match the Java parameter
        /// order.
        /// </summary>
        [global::Android.Runtime.Register("drawLine", "(FFFFLorg/jalmerel/backend/canvas/Paint;)V", "GetDrawLine_FFFFLorg_jalmerel_backend_canvas_Paint_Handler:Org.Jalmerel.Backend.Canvas.ICanvasInvoker, AndroidVTM")]
        void DrawLine(float p0, float p1, float p2, float p3, global::Org.Jalmerel.Backend.Canvas.IPaint p4);

        /// <summary>
        /// Java declares two drawText overloads with the same name, told apart only by their JNI
        /// signatures. Each connector string therefore spells out the full parameter list so that
        /// the two handlers stay distinct.
        /// </summary>
        [global::Android.Runtime.Register("drawText", "(Ljava/lang/String;FFLorg/jalmerel/backend/canvas/Paint;)V", "GetDrawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_Handler:Org.Jalmerel.Backend.Canvas.ICanvasInvoker, AndroidVTM")]
        void DrawText(string p0, float p1, float p2, global::Org.Jalmerel.Backend.Canvas.IPaint p3);

        /// <summary>
        /// Same as the overload above, with a second Paint appended as the last argument.
        /// </summary>
        [global::Android.Runtime.Register("drawText", "(Ljava/lang/String;FFLorg/jalmerel/backend/canvas/Paint;Lorg/jalmerel/backend/canvas/Paint;)V", "GetDrawText_Ljava_lang_String_FFLorg_jalmerel_backend_canvas_Paint_Lorg_jalmerel_backend_canvas_Paint_Handler:Org.Jalmerel.Backend.Canvas.ICanvasInvoker, AndroidVTM")]
        void DrawText(string p0, float p1, float p2, global::Org.Jalmerel.Backend.Canvas.IPaint p3, global::Org.Jalmerel.Backend.Canvas.IPaint p4);

        /// <summary>
        /// Signature (I)V: one int and no result.
        /// </summary>
        [global::Android.Runtime.Register("fillColor", "(I)V", "GetFillColor_IHandler:Org.Jalmerel.Backend.Canvas.ICanvasInvoker, AndroidVTM")]
        void FillColor(int p0);

        /// <summary>
        /// Signature (FFFFI)V: four floats followed by an int as the last argument.
        /// </summary>
        [global::Android.Runtime.Register("fillRectangle", "(FFFFI)V", "GetFillRectangle_FFFFIHandler:Org.Jalmerel.Backend.Canvas.ICanvasInvoker, AndroidVTM")]
        void FillRectangle(float p0, float p1, float p2, float p3, int p4);

        /// <summary>
        /// Takes a Bitmap argument and returns nothing.
        /// </summary>
        [global::Android.Runtime.Register("setBitmap", "(Lorg/jalmerel/backend/canvas/Bitmap;)V", "GetSetBitmap_Lorg_jalmerel_backend_canvas_Bitmap_Handler:Org.Jalmerel.Backend.Canvas.ICanvasInvoker, AndroidVTM")]
        void SetBitmap(global::Org.Jalmerel.Backend.Canvas.IBitmap p0);

    }
}
