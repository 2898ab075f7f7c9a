/*
 * Android IBitmaps that decodes images from the app's "images/" assets or from bytes and reports
 * their size. It also returns scaled resources, either as bitmaps or as encoded bytes. Scaling
 * reuses BitmapsEx_Droid.Resize and its Scale, so both classes size resources identically.
 */
using System;
using Android.Graphics;
using BravaLin.Common.Enums;
using static BravaLin.Models.Core.Bitmaps;
using BravaLin.Common.Models;
using BravaLin.Models.Core;
using Xamarin.Forms;
using Color = Xamarin.Forms.Color;

[assembly: Xamarin.Forms.Dependency(typeof(BravaLin.Droid.Models.Core.Bitmaps_Droid))]

namespace BravaLin.Droid.Models.Core
{
	public class Bitmaps_Droid : IBitmaps
	{
		/// <summary>
		/// Reads the whole asset in 2048-byte chunks into a ByteBuffer until Read returns 0. Any
		/// failure, such as a missing asset, returns null.
		/// </summary>
		public byte[] ReadResourceBytes(string filename)
		{
			try
			{
				int read_buffer_size = 2048;
				byte[] read_buffer = new byte[read_buffer_size];
				ByteBuffer bb = new ByteBuffer(10 * 1024);

				using (System.IO.Stream inStream = MainActivity.Current.Assets.Open("images/" + filename))
				{
					int read = 1;
					while (read != 0)
					{
						read = inStream.Read(read_buffer, 0, read_buffer_size);
						bb.AppendBytes(read_buffer, 0, read);
					}

					inStream.Close();
				}

				return bb.ToByteArray();
			}
			catch (System.Exception e)
			{
				return null;
			}
		}

		public object FromResource(string filename)
		{
			return BmpFromResource(filename);
		}

		public void FromScaledResource(string filename, Action<object> callback)
		{
			callback.Invoke(BmpFromScaledResource(filename));
		}

		public void BytesFromScaledResource(string filename, Action<byte[]> callback)
		{
			ByteArrayFromScaledResource(filename, callback);
		}

		public object FromBytes(byte[] bytes)
		{
			return BmpFromBytes(bytes);
		}


		public static Bitmap BmpFromResource(string filename)
		{
			try
			{
				var bmp = BitmapFactory.DecodeStream(MainActivity.Current.Assets.Open("images/" + filename));

				return bmp;
			}
			catch (System.Exception e)
			{
				return null;
			}
		}

		/// <summary>
		/// Same rounding and recycling as BitmapsEx_Droid: the original is released only when
		/// Resize produced a new bitmap.
		/// </summary>
		public static Bitmap BmpFromScaledResource(string filename)
		{
			var src = BmpFromResource(filename);
			if (src == null)
				return null;

			var bmp = BitmapsEx_Droid.Resize(src, (int)(src.Width * BitmapsEx_Droid.Scale + 0.5), (int)(src.Height * BitmapsEx_Droid.Scale + 0.5));
			if (src != bmp)
				src.Recycle();

			return bmp;
		}

		/// <summary>
		/// The scaled bitmap is encoded through the ToFileBytes extension, which delivers the bytes
		/// to callback.
		/// </summary>
		public static void ByteArrayFromScaledResource(string filename, Action<byte[]> callback)
		{
			var bmp = BmpFromScaledResource(filename);
			bmp.ToFileBytes(false, callback);
		}

		public static Bitmap BmpFromBytes(byte[] bytes)
		{
			try
			{
				Bitmap bitmap = BitmapFactory.DecodeByteArray(bytes, 0, bytes.Length);
				return bitmap;
			}
			catch (System.Exception e)
			{
				return null;
			}
		}

		/// <summary>
		/// A null bitmap gives a 0 by 0 size.
		/// </summary>
		public Size GetSize(object _bmp)
		{
			if (_bmp != null)
			{
				var bmp = (Bitmap)_bmp;
				return new Size(bmp.Width, bmp.Height);
			}
			return new Size(0, 0);
		}
	}
}
