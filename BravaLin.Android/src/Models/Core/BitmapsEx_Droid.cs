/*
 * Android IBitmapsEx that handles Android.Graphics.Bitmap behind object-typed parameters, so
 * shared code can load, resize, rotate, mirror, read and write pixels and encode images. Drawing
 * needs StartDrawing first, which pairs the bitmap with a Canvas in an EditableBitmap. Clear,
 * FillPolygon and Blit take that wrapper, and FinishDrawing hands back the same bitmap. All three
 * draw with the one static paint; Clear and FillPolygon set its color and style before use, while
 * Blit uses whatever was last set. Resource images are read from the app's assets under "images/".
 */
using System;
using Android.Graphics;
using BravaLin.Models.Core;
using static BravaLin.Models.Core.BitmapsEx;
using Xamarin.Forms;
using Bitmap = Android.Graphics.Bitmap;
using Color = Xamarin.Forms.Color;
using Canvas = Android.Graphics.Canvas;
using Paint = Android.Graphics.Paint;
using Path = Android.Graphics.Path;
using Rect = Android.Graphics.Rect;
using System.IO;
using Matrix = Android.Graphics.Matrix;
using Math = System.Math;

[assembly: Xamarin.Forms.Dependency(typeof(BravaLin.Droid.Models.Core.BitmapsEx_Droid))]

namespace BravaLin.Droid.Models.Core
{
	public class BitmapsEx_Droid : IBitmapsEx
	{
		/// <summary>
		/// Display.Scale divided by 3: a display scale of 3 keeps asset size, 1.5 halves it.
		/// </summary>
		static readonly double scale = Display.Scale / 3;

		static readonly Android.Graphics.Paint paint = new Android.Graphics.Paint();

		public static double Scale => scale;

		public void FromResource(string filename, Action<object> callback)
		{
			callback.Invoke(BmpFromResource(filename));
		}

		public void FromScaledResource(string filename, Action<object> callback)
		{
			callback.Invoke(BmpFromScaledResource(filename));
		}

		public void FromBytes(byte[] bytes, Action<object> callback)
		{
			callback.Invoke(BmpFromBytes(bytes));
		}

		/// <summary>
		/// Encodes JPEG at quality 85 or PNG at 100; callback runs on the main thread and gets null
		/// when no bytes were written.
		/// </summary>
		public void ToFileBytes(object bmp, bool jpeg, Action<byte[]> callback)
		{
			Bitmap src = (Bitmap)bmp;
			var bytes = new MemoryStream();
			if (jpeg)
			{
				src.Compress(Bitmap.CompressFormat.Jpeg, 85, bytes);
			}
			else
			{
				src.Compress(Bitmap.CompressFormat.Png, 100, bytes);
			}

			Device.BeginInvokeOnMainThread(() =>
		{
			if (bytes.Length > 0)
				callback.Invoke(bytes.ToArray());
			else
				callback.Invoke(null);

		});
		}

		/// <summary>
		/// Scales x and y separately, so the aspect follows the requested size; e.g. 200x100 to
		/// 100x100 uses factors 0.5 and 1. Returns null on any exception.
		/// </summary>
		public static Bitmap Resize(Bitmap src, int dstWidth, int dstHeight)
		{
			try
			{
				int width = src.Width;
				int height = src.Height;

				Matrix matrix = new Matrix();
				matrix.PostScale((float)dstWidth / width, (float)dstHeight / height);

				return Bitmap.CreateBitmap(src, 0, 0, width, height, matrix, true);
			}
			catch (System.Exception e)
			{
				return null;
			}
		}

		public static Bitmap BmpFromResource(string filename)
		{
			try
			{
				var bmp = (BitmapFactory.DecodeStream(MainActivity.Current.Assets.Open("images/" + filename)));
				return bmp;
			}
			catch (System.Exception e)
			{
				return null;
			}
		}

		public static Bitmap BmpFromScaledResource(string filename)
		{
			var src = BmpFromResource(filename);
			if (src == null)
				return null;

			// Rounds to the nearest pixel: a 301-pixel-wide asset at Scale 0.5 becomes (int)(150.5
			// + 0.5) = 151.
			var bmp = Resize(src, (int)(src.Width * Scale + 0.5), (int)(src.Height * Scale + 0.5));
			// CreateBitmap may return the source itself when nothing changes, so only a distinct
			// copy lets the source be recycled.
			if (src != bmp)
				src.Recycle();

			return bmp;
		}

		public static Bitmap BmpFromBytes(byte[] bytes)
		{
			Bitmap bitmap = BitmapFactory.DecodeByteArray(bytes, 0, bytes.Length);
			return bitmap;
		}

		public object NewBitmap(int width, int height)
		{
			try
			{
				var bmp = Bitmap.CreateBitmap(width, height, Bitmap.Config.Argb8888);
				return bmp;
			}
			catch (System.Exception e)
			{
				return null;
			}
		}

		public void Destroy(object bmp)
		{
			var bmp1 = (Bitmap)bmp;
			bmp1.Recycle();
		}

		/// <summary>
		/// A null bitmap gives 0 by 0.
		/// </summary>
		public void GetSize(object bmp, out int width, out int height)
		{
			Bitmap src = null;
			if (bmp != null)
				src = (Bitmap)bmp;

			width = src?.Width??0;
			height = src?.Height??0;
		}

		public object Resize(object src, int newWidth, int newHeight)
		{
			return Resize((Bitmap)src, newWidth, newHeight);
		}

		public object Mirror(object src)
		{
			try
			{
				Bitmap srcB = (Bitmap)src;

				Matrix matrix = new Matrix();
				matrix.PostScale(-1, 1, (float)(srcB.Width * 0.5), (float)(srcB.Width * 0.5));

				return Bitmap.CreateBitmap(srcB, 0, 0, srcB.Width, srcB.Height, matrix, true);
			}
			catch (System.Exception e)
			{
				return null;
			}
		}

		public class EditableBitmap
		{
			public Bitmap bmp;
			public Canvas canvas;
		}

		/// <summary>
		/// The result is sized to the rotated bounds; null on failure.
		/// </summary>
		public object RotateX90(object src, int steps)
		{
			try
			{
				Bitmap srcB = (Bitmap)src;

				Matrix matrix = new Matrix();
				// Turns the image 90° clockwise per step, so odd steps swap width and height.
				matrix.PostRotate(90 * steps);

				return Bitmap.CreateBitmap(srcB, 0, 0, srcB.Width, srcB.Height, matrix, true);
			}
			catch (System.Exception e)
			{
				return null;
			}
		}

		/// <summary>
		/// Row-major ARGB with stride equal to width, so pixel (x, y) sits at y*width + x.
		/// </summary>
		public int[] GetPixels(object bmp)
		{
			var src = (Bitmap)bmp;
			var width = src.Width;
			var height = src.Height;
			var colors = new int[width * height];
			src.GetPixels(colors, 0, width, 0, 0, width, height);

			return colors;
		}

		/// <summary>
		/// pixels needs at least width*height values in the same layout; the bitmap is changed in
		/// place and returned.
		/// </summary>
		public object SetPixels(object bmp, int[] pixels)
		{
			var dst = (Bitmap)bmp;
			var width = dst.Width;
			var height = dst.Height;
			dst.SetPixels(pixels, 0, width, 0, 0, width, height);

			return dst;
		}

		public object StartDrawing(object bmp)
		{
			var p1 = new EditableBitmap { bmp = (Bitmap)bmp };
			Canvas c = new Canvas(p1.bmp);
			p1.canvas = c;

			return p1;
		}

		public object FinishDrawing(object src)
		{
			var dst = (EditableBitmap)src;
			return dst.bmp;
		}

		public void Clear(object dst)
		{
			var dd = (EditableBitmap)dst;
			var c = dd.canvas;
			{
				paint.Color = Android.Graphics.Color.Transparent;
				paint.SetStyle(Paint.Style.Fill);
				c.DrawRect(new Rect(0, 0, c.Width, c.Height), paint);
				// Clear mode overwrites pixels with transparent instead of blending, so existing
				// content is removed.
				c.DrawColor(Android.Graphics.Color.Transparent, PorterDuff.Mode.Clear);
			}
		}

		/// <summary>
		/// points holds flat x,y pairs, e.g. {0,0, 10,0, 5,8} fills a triangle; color is a packed
		/// ARGB value and the fill closes the path back to the start.
		/// </summary>
		public void FillPolygon(object dst, int[] points, uint color)
		{
			if (points.Length > 1)
			{
				var path = new Path();

				var dd = (EditableBitmap)dst;
				var c = dd.canvas;

				path.MoveTo(points[0], points[1]);
				for (int i = 2; i < points.Length; i += 2)
					path.LineTo(points[i], points[i + 1]);

				paint.Color = new Android.Graphics.Color((int)color);
				paint.SetStyle(Paint.Style.Fill);
				paint.AntiAlias = true;
				c.DrawPath(path, paint);
			}
		}

		/// <summary>
		/// Copies the source rectangle into the destination rectangle, stretching when their sizes
		/// differ.
		/// </summary>
		public void Blit(object dst, object src, int dstX, int dstY, int dstW, int dstH, int srcX, int srcY, int srcW, int srcH)
		{
			var dd = (EditableBitmap)dst;
			var c = dd.canvas;
			Bitmap b = (Bitmap)src;
			Android.Graphics.Rect rs = new Android.Graphics.Rect(srcX, srcY, srcX + srcW, srcY + srcH);
			Android.Graphics.Rect rd = new Android.Graphics.Rect(dstX, dstY, dstX + dstW, dstY + dstH);
			try
			{
				c.DrawBitmap(b, rs, rd, paint);
			}
			catch (System.Exception e)
			{
			}
		}
	}
}
