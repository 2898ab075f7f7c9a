// Stand-in for Mono.Android's Android.Graphics namespaces as the Android head calls them. A Bitmap is its size
// and an ARGB pixel array. Decoding reads the size of PNG and JPEG data (the pixels start transparent); Compress
// writes the pixels as a PNG whatever format is asked for. Canvas fills rectangles and copies bitmaps
// (nearest pixel); paths and text are not drawn. A Matrix keeps its scale and quarter turns, which set the size
// of a transformed bitmap.
using System;
using System.IO;
using System.IO.Compression;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Graphics
{
    public struct Color
    {
        readonly int argb;

        public Color (int argb)
        {
            this.argb = argb;
        }

        public Color (int r, int g, int b, int a)
        {
            argb = (a & 255) << 24 | (r & 255) << 16 | (g & 255) << 8 | (b & 255);
        }

        public byte A => (byte) (argb >> 24);
        public byte R => (byte) (argb >> 16);
        public byte G => (byte) (argb >> 8);
        public byte B => (byte) argb;

        public int ToArgb () => argb;

        public static Color Transparent => new Color (0);
        public static Color Black => new Color (unchecked ((int) 0xff000000));
        public static Color White => new Color (-1);

        public static implicit operator int (Color color) => color.argb;

        public override string ToString () => "#" + argb.ToString ("x8");
    }

    [Flags]
    public enum PaintFlags
    {
        AntiAlias = 1,
        FilterBitmap = 2,
    }

    public enum TypefaceStyle
    {
        Normal = 0,
        Bold = 1,
        Italic = 2,
        BoldItalic = 3,
    }

    public sealed partial class Bitmap
    {
        int[] pixels;

        public sealed class Config : Java.Lang.Object
        {
            Config () { }

            public static readonly Config Argb8888 = new Config ();
            public static readonly Config Rgb565 = new Config ();
        }

        public sealed class CompressFormat : Java.Lang.Object
        {
            CompressFormat () { }

            public static readonly CompressFormat Jpeg = new CompressFormat ();
            public static readonly CompressFormat Png = new CompressFormat ();
        }

        Bitmap (int width, int height)
        {
            Width = width;
            Height = height;
            pixels = new int [width * height];
        }

        public int Width { get; }
        public int Height { get; }
        public bool IsRecycled { get; private set; }

        /// <summary>
        /// Recycle only sets the flag here, so the pixels stay readable. On Android a recycled
        /// bitmap's pixels are freed, and GetPixel on it throws.
        /// </summary>
        public void Recycle ()
        {
            IsRecycled = true;
        }

        public int GetPixel (int x, int y) => pixels [y * Width + x];
        public void SetPixel (int x, int y, int color) => pixels [y * Width + x] = color;

        public void GetPixels (int[] pixels, int offset, int stride, int x, int y, int width, int height)
        {
            for (int row = 0; row < height; row++)
                Array.Copy (this.pixels, (y + row) * Width + x, pixels, offset + row * stride, width);
        }

        public void SetPixels (int[] pixels, int offset, int stride, int x, int y, int width, int height)
        {
            for (int row = 0; row < height; row++)
                Array.Copy (pixels, offset + row * stride, this.pixels, (y + row) * Width + x, width);
        }

        /// <summary>
        /// The config is ignored, so every bitmap here keeps 32-bit ARGB pixels, Rgb565 included. A
        /// zero width or height gives an empty bitmap here, where Android throws
        /// IllegalArgumentException.
        /// </summary>
        public static Bitmap CreateBitmap (int width, int height, Config config) => new Bitmap (width, height);

        public static Bitmap CreateBitmap (Bitmap src) => Scaled (src, 0, 0, src.Width, src.Height, src.Width, src.Height);

        public static Bitmap CreateBitmap (Bitmap source, int x, int y, int width, int height, Matrix m, bool filter)
        {
            var w = (int) Math.Round (Math.Abs (width * (m?.ScaleX ?? 1)));
            var h = (int) Math.Round (Math.Abs (height * (m?.ScaleY ?? 1)));
            if (m != null && m.QuarterTurns % 2 != 0)
                (w, h) = (h, w);
            return Scaled (source, x, y, width, height, Math.Max (1, w), Math.Max (1, h));
        }

        public static Bitmap CreateScaledBitmap (Bitmap src, int dstWidth, int dstHeight, bool filter)
        {
            if (dstWidth <= 0 || dstHeight <= 0)
                throw new Java.Lang.IllegalArgumentException ("width and height must be > 0");
            return Scaled (src, 0, 0, src.Width, src.Height, dstWidth, dstHeight);
        }

        /// <summary>
        /// Config and isMutable are ignored here, and the copy always has the source's size and
        /// pixels.
        /// </summary>
        public Bitmap Copy (Config config, bool isMutable) => CreateBitmap (this);

        static Bitmap Scaled (Bitmap src, int x, int y, int width, int height, int dstWidth, int dstHeight)
        {
            var dst = new Bitmap (dstWidth, dstHeight);
            for (int j = 0; j < dstHeight; j++)
                for (int i = 0; i < dstWidth; i++)
                    dst.pixels [j * dstWidth + i] = src.pixels [(y + j * height / dstHeight) * src.Width + x + i * width / dstWidth];
            return dst;
        }

        // Written as a PNG (8-bit RGBA, stored deflate blocks) whatever the format; quality is not used.
        public bool Compress (CompressFormat format, int quality, Stream stream)
        {
            var raw = new MemoryStream ();
            for (int j = 0; j < Height; j++) {
                raw.WriteByte (0);
                for (int i = 0; i < Width; i++) {
                    var c = new Color (pixels [j * Width + i]);
                    raw.Write (new [] { c.R, c.G, c.B, c.A }, 0, 4);
                }
            }
            var data = new MemoryStream ();
            using (var z = new ZLibStream (data, CompressionLevel.NoCompression, true))
                raw.WriteTo (z);
            var header = new byte [13];
            WriteInt (header, 0, Width);
            WriteInt (header, 4, Height);
            header [8] = 8;
            header [9] = 6;
            stream.Write (new byte [] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
            Chunk (stream, "IHDR", header);
            Chunk (stream, "IDAT", data.ToArray ());
            Chunk (stream, "IEND", new byte [0]);
            return true;
        }

        static void WriteInt (byte[] b, int at, int value)
        {
            b [at] = (byte) (value >> 24);
            b [at + 1] = (byte) (value >> 16);
            b [at + 2] = (byte) (value >> 8);
            b [at + 3] = (byte) value;
        }

        static void Chunk (Stream stream, string type, byte[] data)
        {
            var b = new byte [data.Length + 12];
            WriteInt (b, 0, data.Length);
            for (int i = 0; i < 4; i++)
                b [4 + i] = (byte) type [i];
            Array.Copy (data, 0, b, 8, data.Length);
            WriteInt (b, 8 + data.Length, Crc (b, 4, data.Length + 4));
            stream.Write (b, 0, b.Length);
        }

        static int Crc (byte[] b, int offset, int count)
        {
            uint crc = 0xffffffff;
            for (int i = offset; i < offset + count; i++) {
                crc ^= b [i];
                for (int k = 0; k < 8; k++)
                    crc = (crc & 1) != 0 ? 0xedb88320 ^ (crc >> 1) : crc >> 1;
            }
            return (int) ~crc;
        }

        // The size in PNG or JPEG data, else null (not an image this device can read).
        internal static Bitmap FromImageData (byte[] d, int offset, int length)
        {
            int end = offset + length;
            if (length >= 24 && d [offset] == 137 && d [offset + 1] == 80 && d [offset + 2] == 78 && d [offset + 3] == 71)
                return new Bitmap (Int (d, offset + 16, 4), Int (d, offset + 20, 4));
            if (length < 4 || d [offset] != 0xff || d [offset + 1] != 0xd8)
                return null;
            for (int i = offset + 2; i + 9 < end;) {
                if (d [i] != 0xff)
                    return null;
                int marker = d [i + 1];
                if (marker >= 0xc0 && marker <= 0xcf && marker != 0xc4 && marker != 0xc8 && marker != 0xcc)
                    return new Bitmap (Int (d, i + 7, 2), Int (d, i + 5, 2));
                i += 2 + Int (d, i + 2, 2);
            }
            return null;
        }

        static int Int (byte[] d, int at, int count)
        {
            int v = 0;
            for (int i = 0; i < count; i++)
                v = v << 8 | d [at + i];
            return v;
        }
    }

    public static class BitmapFactory
    {
        public static Bitmap DecodeByteArray (byte[] data, int offset, int length) => Bitmap.FromImageData (data, offset, length);

        public static Bitmap DecodeStream (Stream stream)
        {
            if (stream == null)
                return null;
            var buffer = new MemoryStream ();
            stream.CopyTo (buffer);
            return DecodeByteArray (buffer.GetBuffer (), 0, (int) buffer.Length);
        }

        public static Bitmap DecodeFile (string pathName)
        {
            if (pathName == null || !File.Exists (pathName))
                return null;
            var data = File.ReadAllBytes (pathName);
            return DecodeByteArray (data, 0, data.Length);
        }
    }

    public partial class Canvas
    {
        readonly Bitmap bitmap;

        public Canvas (Bitmap bitmap)
        {
            this.bitmap = bitmap;
        }

        public int Width => bitmap.Width;
        public int Height => bitmap.Height;

        /// <summary>
        /// Each pixel in the rectangle is replaced by the paint color here. Android blends the
        /// color over what is there (source-over) and draws only the outline for a stroke style.
        /// </summary>
        public void DrawRect (Rect r, Paint paint)
        {
            for (int y = Math.Max (0, r.Top); y < Math.Min (Height, r.Bottom); y++)
                for (int x = Math.Max (0, r.Left); x < Math.Min (Width, r.Right); x++)
                    bitmap.SetPixel (x, y, paint.Color);
        }

        /// <summary>
        /// A null srcRect throws here, where Android draws the whole source bitmap. Pixels are
        /// copied without blending or filtering, whatever the paint asks.
        /// </summary>
        public void DrawBitmap (Bitmap src, Rect srcRect, Rect dstRect, Paint paint)
        {
            for (int y = Math.Max (0, dstRect.Top); y < Math.Min (Height, dstRect.Bottom); y++)
                for (int x = Math.Max (0, dstRect.Left); x < Math.Min (Width, dstRect.Right); x++) {
                    int sx = srcRect.Left + (x - dstRect.Left) * srcRect.Width () / Math.Max (1, dstRect.Width ());
                    int sy = srcRect.Top + (y - dstRect.Top) * srcRect.Height () / Math.Max (1, dstRect.Height ());
                    if (sx >= 0 && sy >= 0 && sx < src.Width && sy < src.Height)
                        bitmap.SetPixel (x, y, src.GetPixel (sx, sy));
                }
        }

        public void DrawColor (Color color, PorterDuff.Mode mode)
        {
            DrawRect (new Rect (0, 0, Width, Height), new Paint { Color = mode == PorterDuff.Mode.Clear ? Color.Transparent : color });
        }

        public void DrawPath (Path path, Paint paint) { }

        public void DrawText (string text, float x, float y, Paint paint) { }
    }

    public class PorterDuff : Java.Lang.Object
    {
        public sealed class Mode : Java.Lang.Object
        {
            Mode () { }

            public static readonly Mode Clear = new Mode ();
        }
    }

    public partial class Paint
    {
        public sealed class Style : Java.Lang.Object
        {
            Style () { }

            public static readonly Style Fill = new Style ();
            public static readonly Style Stroke = new Style ();
            public static readonly Style FillAndStroke = new Style ();
        }

        public sealed class Align : Java.Lang.Object
        {
            Align () { }

            public static readonly Align Left = new Align ();
            public static readonly Align Center = new Align ();
            public static readonly Align Right = new Align ();
        }

        public Paint () { }

        public Color Color { get; set; }
        public bool AntiAlias { get; set; }
        public float TextSize { get; set; }
        public Align TextAlign { get; set; } = Align.Left;
        public Style PaintStyle { get; private set; } = Style.Fill;

        public void SetStyle (Style style) => PaintStyle = style;
    }

    public class Path : Java.Lang.Object
    {
        public void MoveTo (float x, float y) { }
        public void LineTo (float x, float y) { }
    }

    public class Rect : Java.Lang.Object
    {
        public Rect () { }

        public Rect (int left, int top, int right, int bottom)
        {
            Set (left, top, right, bottom);
        }

        public int Left { get; set; }
        public int Top { get; set; }
        public int Right { get; set; }
        public int Bottom { get; set; }

        public int Width () => Right - Left;
        public int Height () => Bottom - Top;

        public void Set (int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }
    }

    public class RectF : Java.Lang.Object
    {
    }

    public class Point : Java.Lang.Object
    {
        public Point () { }

        public Point (int x, int y)
        {
            X = x;
            Y = y;
        }

        public int X { get; set; }
        public int Y { get; set; }
    }

    public class Matrix : Java.Lang.Object
    {
        public float ScaleX { get; private set; } = 1;
        public float ScaleY { get; private set; } = 1;
        public int QuarterTurns { get; private set; }

        public bool PostScale (float sx, float sy)
        {
            ScaleX *= sx;
            ScaleY *= sy;
            return true;
        }

        public bool PostScale (float sx, float sy, float px, float py) => PostScale (sx, sy);

        /// <summary>
        /// Only whole quarter turns are kept, and Math.Round rounds halves to even: 45 degrees
        /// gives 0 turns and 135 gives 2. Android rotates by any angle.
        /// </summary>
        public bool PostRotate (float degrees)
        {
            QuarterTurns = (QuarterTurns + (int) Math.Round (degrees / 90)) & 3;
            return true;
        }
    }

    public class Typeface : Java.Lang.Object
    {
        Typeface (string name, TypefaceStyle style)
        {
            Name = name;
            Style = style;
        }

        public string Name { get; }
        public TypefaceStyle Style { get; }

        // The font file must be among the app's assets.
        public static Typeface CreateFromAsset (AssetManager mgr, string path)
        {
            mgr.Open (path).Dispose ();
            return new Typeface (path, TypefaceStyle.Normal);
        }

        public static Typeface Create (string familyName, TypefaceStyle style) => new Typeface (familyName, style);
    }

    public class ColorFilter : Java.Lang.Object
    {
    }

    public class LightingColorFilter : ColorFilter
    {
        public LightingColorFilter (int mul, int add)
        {
            Mul = mul;
            Add = add;
        }

        public int Mul { get; }
        public int Add { get; }
    }

    public class SurfaceTexture : Java.Lang.Object
    {
    }
}

namespace Android.Graphics.Drawables
{
    public partial class Drawable
    {
        public Drawable () { }

        public ColorFilter ColorFilter { get; private set; }

        public void SetColorFilter (ColorFilter colorFilter) => ColorFilter = colorFilter;
    }

    public class ColorDrawable : Drawable
    {
        public ColorDrawable (int color)
        {
            Color = color;
        }

        public int Color { get; }
    }

    public class GradientDrawable : Drawable
    {
        public sealed class Orientation : Java.Lang.Object
        {
            Orientation () { }

            public static readonly Orientation LeftRight = new Orientation ();
            public static readonly Orientation TopBottom = new Orientation ();
        }

        public GradientDrawable () { }

        public GradientDrawable (Orientation orientation, int[] colors)
        {
            Colors = colors;
        }

        public int[] Colors { get; private set; }
        public float CornerRadius { get; private set; }
        public int StrokeWidth { get; private set; }
        public int StrokeColor { get; private set; }

        public void SetColor (int argb) => Colors = new [] { argb };
        public void SetCornerRadius (float radius) => CornerRadius = radius;

        public void SetStroke (int width, int color)
        {
            StrokeWidth = width;
            StrokeColor = color;
        }
    }

    public class RippleDrawable : Drawable
    {
        public RippleDrawable (Android.Content.Res.ColorStateList color, Drawable content, Drawable mask)
        {
            Content = content;
            Mask = mask;
        }

        public Drawable Content { get; }
        public Drawable Mask { get; }
    }

    public class ShapeDrawable : Drawable
    {
        public ShapeDrawable (Shapes.Shape s)
        {
            Shape = s;
        }

        public Shapes.Shape Shape { get; }
        public Paint Paint { get; } = new Paint ();
    }

    public class BitmapDrawable : Drawable
    {
        public BitmapDrawable (Resources res, Bitmap bitmap)
        {
            Bitmap = bitmap;
        }

        public Bitmap Bitmap { get; }
    }
}

namespace Android.Graphics.Drawables.Shapes
{
    public class Shape : Java.Lang.Object
    {
    }

    public class RoundRectShape : Shape
    {
        public RoundRectShape (float[] outerRadii, RectF inset, float[] innerRadii)
        {
            OuterRadii = outerRadii;
        }

        public float[] OuterRadii { get; }
    }
}
