/*
 * Exposes a Java paint object to .NET, covering colour, stroke, style, text size, typeface and
 * text measurement. Read-write properties register their getter and setter separately, each with
 * its own Java name and signature, while read-only properties register only a getter. Enum-like
 * arguments are Java nested types, written with $ in the signatures (Paint$Style, Paint$Cap,
 * Paint$Join, Paint$Align, Paint$FontFamily, Paint$FontStyle). They are bound as the .NET types
 * PaintStyle, PaintCap and so on.
 */
using Android.Runtime;

namespace Org.Jalmerel.Backend.Canvas
{
    /// <summary>
    /// Binds org.jalmerel.backend.canvas.Paint through IPaintInvoker.
    /// </summary>
    [global::Android.Runtime.Register("org/jalmerel/backend/canvas/Paint", "", "Org.Jalmerel.Backend.Canvas.IPaintInvoker")]
    public interface IPaint : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        int Color
        {
            [global::Android.Runtime.Register("getColor", "()I", "GetGetColorHandler:Org.Jalmerel.Backend.Canvas.IPaintInvoker, AndroidVTM")] get;
            [global::Android.Runtime.Register("setColor", "(I)V", "GetSetColor_IHandler:Org.Jalmerel.Backend.Canvas.IPaintInvoker, AndroidVTM")] set;
        }

        float FontDescent
        {
            // Read-only: only getFontDescent is bound, and it returns a Java float.
            [global::Android.Runtime.Register("getFontDescent", "()F", "GetGetFontDescentHandler:Org.Jalmerel.Backend.Canvas.IPaintInvoker, AndroidVTM")] get;
        }

        float FontHeight
        {
            // Read-only getter for getFontHeight, signature ()F.
            [global::Android.Runtime.Register("getFontHeight", "()F", "GetGetFontHeightHandler:Org.Jalmerel.Backend.Canvas.IPaintInvoker, AndroidVTM")] get;
        }

        float StrokeWidth
        {
            [global::Android.Runtime.Register("getStrokeWidth", "()F", "GetGetStrokeWidthHandler:Org.Jalmerel.Backend.Canvas.IPaintInvoker, AndroidVTM")] get;
            // The setter maps to setStrokeWidth, which takes one Java float.
            [global::Android.Runtime.Register("setStrokeWidth", "(F)V", "GetSetStrokeWidth_FHandler:Org.Jalmerel.Backend.Canvas.IPaintInvoker, AndroidVTM")] set;
        }

        global::Org.Jalmerel.Backend.Canvas.PaintStyle Style
        {
            // The Java return type is the nested class Paint$Style, surfaced here as PaintStyle;
            // the setter below takes the same type.
            [global::Android.Runtime.Register("getStyle", "()Lorg/jalmerel/backend/canvas/Paint$Style;", "GetGetStyleHandler:Org.Jalmerel.Backend.Canvas.IPaintInvoker, AndroidVTM")] get;
            [global::Android.Runtime.Register("setStyle", "(Lorg/jalmerel/backend/canvas/Paint$Style;)V", "GetSetStyle_Lorg_jalmerel_backend_canvas_Paint_Style_Handler:Org.Jalmerel.Backend.Canvas.IPaintInvoker, AndroidVTM")] set;
        }

        /// <summary>
        /// GetTextHeight, GetTextWidth and MeasureText share the shape (Ljava/lang/String;)F: one
        /// Java string in and one float out.
        /// </summary>
        [global::Android.Runtime.Register("getTextHeight", "(Ljava/lang/String;)F", "GetGetTextHeight_Ljava_lang_String_Handler:Org.Jalmerel.Backend.Canvas.IPaintInvoker, AndroidVTM")]
        float GetTextHeight(string p0);

        [global::Android.Runtime.Register("getTextWidth", "(Ljava/lang/String;)F", "GetGetTextWidth_Ljava_lang_String_Handler:Org.Jalmerel.Backend.Canvas.IPaintInvoker, AndroidVTM")]
        float GetTextWidth(string p0);

        [global::Android.Runtime.Register("measureText", "(Ljava/lang/String;)F", "GetMeasureText_Ljava_lang_String_Handler:Org.Jalmerel.Backend.Canvas.IPaintInvoker, AndroidVTM")]
        float MeasureText(string p0);

        /// <summary>
        /// Only a setter is bound for the cap, so it is a method rather than a property, and there
        /// is no member here for reading the cap back.
        /// </summary>
        [global::Android.Runtime.Register("setStrokeCap", "(Lorg/jalmerel/backend/canvas/Paint$Cap;)V", "GetSetStrokeCap_Lorg_jalmerel_backend_canvas_Paint_Cap_Handler:Org.Jalmerel.Backend.Canvas.IPaintInvoker, AndroidVTM")]
        void SetStrokeCap(global::Org.Jalmerel.Backend.Canvas.PaintCap p0);

        /// <summary>
        /// Takes the nested Java type Paint$Join, surfaced here as PaintJoin.
        /// </summary>
        [global::Android.Runtime.Register("setStrokeJoin", "(Lorg/jalmerel/backend/canvas/Paint$Join;)V", "GetSetStrokeJoin_Lorg_jalmerel_backend_canvas_Paint_Join_Handler:Org.Jalmerel.Backend.Canvas.IPaintInvoker, AndroidVTM")]
        void SetStrokeJoin(global::Org.Jalmerel.Backend.Canvas.PaintJoin p0);

        [global::Android.Runtime.Register("setTextAlign", "(Lorg/jalmerel/backend/canvas/Paint$Align;)V", "GetSetTextAlign_Lorg_jalmerel_backend_canvas_Paint_Align_Handler:Org.Jalmerel.Backend.Canvas.IPaintInvoker, AndroidVTM")]
        void SetTextAlign(global::Org.Jalmerel.Backend.Canvas.PaintAlign p0);

        /// <summary>
        /// Signature (F)V: the size goes across as a Java float.
        /// </summary>
        [global::Android.Runtime.Register("setTextSize", "(F)V", "GetSetTextSize_FHandler:Org.Jalmerel.Backend.Canvas.IPaintInvoker, AndroidVTM")]
        void SetTextSize(float p0);

        /// <summary>
        /// Takes two nested Java types, Paint$FontFamily and then Paint$FontStyle, in that order.
        /// </summary>
        [global::Android.Runtime.Register("setTypeface", "(Lorg/jalmerel/backend/canvas/Paint$FontFamily;Lorg/jalmerel/backend/canvas/Paint$FontStyle;)V", "GetSetTypeface_Lorg_jalmerel_backend_canvas_Paint_FontFamily_Lorg_jalmerel_backend_canvas_Paint_FontStyle_Handler:Org.Jalmerel.Backend.Canvas.IPaintInvoker, AndroidVTM")]
        void SetTypeface(global::Org.Jalmerel.Backend.Canvas.PaintFontFamily p0, global::Org.Jalmerel.Backend.Canvas.PaintFontStyle p1);

    }
}
