/*
 * Loads and transforms platform bitmaps, which are handled as plain object values, through two
 * DependencyService implementations. Bitmaps decodes synchronously, caches resource images, and
 * loads bytes from a FileDB or a file with URL fallback before decoding on the main thread.
 * BitmapsEx offers the same sources with callback-based decoding, plus extension methods for
 * drawing, pixels and geometry. Its ClipImage crops and scales an image to fill a target size. The
 * loaders share one pattern: bytes arrive by callback, work hops to the main thread, a canceled
 * token drops the result, and null bytes become a null bitmap.
 */
using System;
using BravaLin.Models.Databases;
using Xamarin.Forms;
using BravaLin.Common.Interfaces;
using DryIoc;
using BravaLin.Models.Wiki;

namespace BravaLin.Models.Core
{
    public static class Bitmaps
    {
        /// <summary>
        /// Bitmaps are opaque objects whose concrete type only the platform implementation knows.
        /// </summary>
        public interface IBitmaps
        {
            byte[] ReadResourceBytes(string filename);
            object FromResource(string filename);
            void FromScaledResource(string filename, Action<object> callback);
            void BytesFromScaledResource(string filename, Action<byte[]> callback);
            object FromBytes(byte[] bytes);
            Size GetSize(object _bmp);
        }

        private static readonly IBitmaps iBitmaps = DependencyService.Get<IBitmaps>();

        /// <summary>
        /// Built with a loader that decodes through FromResource; FromCachedResource looks images
        /// up here by filename.
        /// </summary>
        private static readonly CachedList cache = new CachedList((n) => { return FromResource(n); });

        public static byte[] ReadResourceBytes(string filename)
        {
            return iBitmaps.ReadResourceBytes(filename);
        }
        public static object FromResource(string filename)
        {
            return iBitmaps.FromResource(filename);
        }
        public static object FromCachedResource(string filename)
        {
            return cache.Get(filename);
        }
        public static void FromScaledResource(string filename, Action<object> callback)
        {
            iBitmaps.FromScaledResource(filename, callback);
        }
        public static void BytesFromScaledResource(string filename, Action<byte[]> callback)
        {
            iBitmaps.BytesFromScaledResource(filename, callback);
        }
        public static object FromBytes(byte[] bytes)
        {
            return iBitmaps.FromBytes(bytes);
        }
        public static Size GetSize(object _bmp)
        {
            return iBitmaps.GetSize(_bmp);
        }
        /// <summary>
        /// Reads the file synchronously on the calling thread, then decodes and calls back on the
        /// main thread; a missing file gives null.
        /// </summary>
        public static void FromDB(string filename, FileDB db, Action<object> callback)
        {
            byte[] bytes = db.ReadFile(filename);

            Device.BeginInvokeOnMainThread(() =>
            {
                object _bmp = (bytes == null) ? null : FromBytes(bytes);
                callback(_bmp);
            });
        }

        /// <summary>
        /// Each call gets a new ProcessLimiter(2) and no token, so these calls share no limiter and
        /// cannot be canceled.
        /// </summary>
        public static void FromDBOrUrl(string url, string filename, FileDB db, Action<object, ProcessCancelToken> callback)
        {
            FromDBOrUrl(url, filename, db, new ProcessLimiter(2), null, callback);
        }

        /// <summary>
        /// The token is checked on the main thread just before decoding. If it was canceled in the
        /// meantime, the callback is never called, not even with null.
        /// </summary>
        public static void FromDBOrUrl(string url, string filename, FileDB db, ProcessLimiter limiter, ProcessCancelToken token, Action<object, ProcessCancelToken> callback)
        {
            db.FromDBOrUrl(url, filename, limiter, token, (bytes) =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (token == null || !token.Canceled)
                    {
                        object _bmp = (bytes == null) ? null : FromBytes(bytes);
                        callback(_bmp, token);
                    }
                });
            });
        }

        /// <summary>
        /// Uses the same defaults as FromDBOrUrl, a fresh ProcessLimiter(2) per call and no token;
        /// cache is passed on to FileLoader.
        /// </summary>
        public static void FromFileOrUrl(string url, string filename, bool cache, Action<object, ProcessCancelToken> callback)
        {
            FromFileOrUrl(url, filename, cache, new ProcessLimiter(2), null, callback);
        }

        /// <summary>
        /// Mirrors FromDBOrUrl but takes its bytes from FileLoader.
        /// </summary>
        public static void FromFileOrUrl(string url, string filename, bool cache, ProcessLimiter limiter, ProcessCancelToken token, Action<object, ProcessCancelToken> callback)
        {
            FileLoader.FromFileOrUrl(url, filename, cache, limiter, token, (bytes) =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (token == null || !token.Canceled)
                    {
                        object _bmp = (bytes == null) ? null : FromBytes(bytes);
                        callback(_bmp, token);
                    }
                });
            });
        }
    }

    // NOTE: drawing operations are only valid on Bitmaps created by 'NewBitmap()' at the moment
    public static class BitmapsEx
    {
        /// <summary>
        /// Decoding and export report through callbacks, while the transform methods return a
        /// bitmap object.
        /// </summary>
        public interface IBitmapsEx
        {
            void FromResource(string filename, Action<object> callback);

            void FromScaledResource(string filename, Action<object> callback);

            void FromBytes(byte[] bytes, Action<object> callback);
            void ToFileBytes(object bmp, bool jpeg, Action<byte[]> callback);

            object NewBitmap(int width, int height);
            void Destroy(object bmp);

            void GetSize(object bmp, out int width, out int height);

            int[] GetPixels(object bmp);
            object SetPixels(object bmp, int[] pixels);

            object Resize(object src, int newWidth, int newHeight);
            object Mirror(object src);
            object RotateX90(object src, int steps);

            object StartDrawing(object bmp);
            object FinishDrawing(object src);

            void Clear(object dst);
            void FillPolygon(object dst, int[] points, uint color);
            void Blit(object dst, object src, int dstX, int dstY, int dstW, int dstH, int srcX, int srcY, int srcW, int srcH);
        }

        public const double SrcScale = 3.0;

        private static readonly IBitmapsEx iBitmapsEx = DependencyService.Get<IBitmapsEx>();

        public static void FromResource(string filename, Action<object> callback)
        {
            iBitmapsEx.FromResource(filename, callback);
        }

        public static void FromScaledResource(string filename, Action<object> callback)
        {
            iBitmapsEx.FromScaledResource(filename, callback);
        }

        public static void FromBytes(byte[] bytes, Action<object> callback)
        {
            iBitmapsEx.FromBytes(bytes, callback);
        }
        /// <summary>
        /// A null bitmap calls back with null without reaching the platform.
        /// </summary>
        public static void ToFileBytes(this object _bmp, bool jpeg, Action<byte[]> callback)
        {
            if (_bmp == null)
            {
                callback(null);
                return;
            }

            iBitmapsEx.ToFileBytes(_bmp, jpeg, callback);
        }

        public static object NewBitmap(int width, int height)
        {
            return iBitmapsEx.NewBitmap(width, height);
        }
        /// <summary>
        /// Returns null so callers can drop the reference in one step, as in stretch =
        /// Destroy(stretch).
        /// </summary>
        public static object Destroy(this object _bmp)
        {
            iBitmapsEx.Destroy(_bmp);
            return null;
        }

        public static void GetSize(this object _bmp, out int width, out int height)
        {
            iBitmapsEx.GetSize(_bmp, out width, out height);
        }

        public static int[] GetPixels(this object _bmp)
        {
            return iBitmapsEx.GetPixels(_bmp);
        }

        public static object SetPixels(this object _bmp, int[] pixels)
        {
            return iBitmapsEx.SetPixels(_bmp, pixels);
        }

        public static object Resize(this object src, int newWidth, int newHeight)
        {
            return iBitmapsEx.Resize(src, newWidth, newHeight);
        }

        public static object Mirror(this object _src)
        {
            return iBitmapsEx.Mirror(_src);
        }

        public static object RotateX90(this object _src, int steps = 1)
        {
            return iBitmapsEx.RotateX90(_src, steps);
        }

        /// <summary>
        /// ClipImage wraps its Blit between StartDrawing and FinishDrawing and keeps the object
        /// that FinishDrawing returns.
        /// </summary>
        public static object StartDrawing(this object _bmp)
        {
            return iBitmapsEx.StartDrawing(_bmp);
        }
        public static object FinishDrawing(this object _src)
        {
            return iBitmapsEx.FinishDrawing(_src);
        }

        public static void Clear(this object _dst)
        {
            iBitmapsEx.Clear(_dst);
        }
        public static void FillPolygon(this object _dst, int[] _points, uint _color)
        {
            iBitmapsEx.FillPolygon(_dst, _points, _color);
        }

        public static void Blit(this object _dst, object _src, int dstX, int dstY, int dstW, int dstH, int srcX, int srcY, int srcW, int srcH)
        {
            iBitmapsEx.Blit(_dst, _src, dstX, dstY, dstW, dstH, srcX, srcY, srcW, srcH);
        }

        /// <summary>
        /// Produces a dstWidth x dstHeight image by trimming the source's excess evenly on one axis
        /// and scaling the rest; UWP uses ClipImage2Step instead. It returns null when the source
        /// is too small, and returns src itself when the sizes already match, so the result can be
        /// the same object as the input.
        /// </summary>
        public static object ClipImage(this object src, int dstWidth, int dstHeight)
        {
            if (Device.RuntimePlatform == Device.UWP)
            {
                return ClipImage2Step(src, dstWidth, dstHeight);
            }

            int srcWidth, srcHeight;
            // A source one pixel short is still accepted: 199 wide passes for a target of 200,
            // while 198 gives null.
            GetSize(src, out srcWidth, out srcHeight);

            // assume resource image is too small to be resized properly
            if ((srcWidth + 1 < dstWidth) || (srcHeight + 1 < dstHeight)) return null;

            // if same size, then no clipping is needed
            if ((srcWidth == dstWidth) && (srcHeight == dstHeight)) return src;

            // The aspect ratios choose the crop axis; equal ratios leave both offsets at 0, so the
            // whole source is scaled.
            float srcAR = (float)srcWidth / (float)srcHeight;
            float dstAR = (float)dstWidth / (float)dstHeight;

            int offsetW = 0;
            int offsetH = 0;

            if (srcAR < dstAR)      // clip top and bottom
            {
                // Uses integer math: srcWidth * dstHeight / dstWidth is the band height matching
                // the target ratio, and half the excess is trimmed from each edge. For example,
                // 300x400 into 200x100 gives (400 - 150) * 0.5 = 125, which keeps a 300x150 band.
                offsetH = (int)System.Math.Round((srcHeight - srcWidth * dstHeight / dstWidth) * 0.5);
            }
            else if (srcAR > dstAR) // clip left and right
            {
                // For example, 400x300 into 200x200 gives (400 - 300) * 0.5 = 50, which keeps a
                // 300x300 band starting at x = 50.
                offsetW = (int)System.Math.Round((srcWidth - srcHeight * dstWidth / dstHeight) * 0.5);
            }

            // copy/resize inner band of source image to fit destination
            object _bmp = StartDrawing(NewBitmap(dstWidth, dstHeight));
            // The source rectangle shrinks by twice each offset, and Blit scales it to the full
            // destination.
            Blit(_bmp, src, 0, 0, dstWidth, dstHeight, offsetW, offsetH, srcWidth - offsetW * 2, srcHeight - offsetH * 2);
            return FinishDrawing(_bmp);
        }

        /// <summary>
        /// Scales first, then crops without further scaling. The source is rejected only when both
        /// sides are smaller, so a source that is short in only one dimension gets scaled up.
        /// </summary>
        private static object ClipImage2Step(object src, int dstWidth, int dstHeight)
        {
            int srcWidth, srcHeight;
            GetSize(src, out srcWidth, out srcHeight);

            // assume resource image is too small to be resized properly
            if ((srcWidth < dstWidth) && (srcHeight < dstHeight)) return null;

            // if same size, then no clipping is needed
            if ((srcWidth == dstWidth) && (srcHeight == dstHeight)) return src;

            float srcAR = (float)srcWidth / (float)srcHeight;
            float dstAR = (float)dstWidth / (float)dstHeight;

            // Picks the size that covers the target while keeping the source ratio: 400x300 into
            // 200x200 has srcAR 1.33 >= 1, giving round(200 * 1.33) = 267 x 200.
            if (srcAR < dstAR)
            {
                srcWidth = dstWidth;
                srcHeight = (int)System.Math.Round(dstWidth / srcAR);
            }
            else
            {
                srcWidth = (int)System.Math.Round(dstHeight * srcAR);
                srcHeight = dstHeight;
            }

            // drop in size to boundary size
            object stretch = Resize(src, srcWidth, srcHeight);

            // if required start clipping to make it fit aspect ratio
            if ((srcWidth == dstWidth) && (srcHeight == dstHeight)) return stretch;

            // Unlike ClipImage, this path does not wrap its Blit in StartDrawing and
            // FinishDrawing.
            object _bmp = NewBitmap(dstWidth, dstHeight);

            // Centers the crop by integer halving: the example above gives (267 - 200) / 2 = 33
            // and 0.
            int offsetW = (srcWidth - dstWidth) / 2;
            int offsetH = (srcHeight - dstHeight) / 2;

            // copy inner band of source image to destination
            Blit(_bmp, stretch, 0, 0, dstWidth, dstHeight, offsetW, offsetH, dstWidth, dstHeight);

            // Only the intermediate bitmap is destroyed; src stays with the caller.
            stretch = Destroy(stretch);
            return _bmp;
        }

        /// <summary>
        /// Uses the same defaults as Bitmaps.FromDBOrUrl, a fresh ProcessLimiter(2) and no token.
        /// </summary>
        public static void FromDBOrUrl(string url, string filename, FileDB db, Action<object, ProcessCancelToken> callback)
        {
            FromDBOrUrl(url, filename, db, new ProcessLimiter(2), null, callback);
        }

        /// <summary>
        /// Decoding goes through the platform asynchronously. The token is checked only before
        /// decoding starts, so a cancel during decoding still delivers the bitmap. Null bytes call
        /// back with null without decoding.
        /// </summary>
        public static void FromDBOrUrl(string url, string filename, FileDB db, ProcessLimiter limiter, ProcessCancelToken token, Action<object, ProcessCancelToken> callback)
        {
            db.FromDBOrUrl(url, filename, limiter, token, (bytes) =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (token == null || !token.Canceled)
                    {
                        if (bytes != null)
                        {
                            FromBytes(bytes, (bmp) =>
                            {
                                callback?.Invoke(bmp, token);
                            });
                        }
                        else
                        {
                            callback?.Invoke(null, token);
                        }
                    }
                });
            });
        }
    }
}
