/*
 * Draws a 0 to 10 score as a partial strip of star bitmaps. LoadImage must run first: it stores
 * the plain and orange bitmaps in static fields shared by every instance. Until then, UpdateImage
 * clears the image. Setting Score, in code or through binding, redraws the strip.
 */
using System;
using Xamarin.Forms;
using BravaLin.Models.Core;

namespace BravaLin.Views.Core
{
	public class StarImageView : ImageView
	{
		public static readonly BindableProperty OrangeStarsProperty = BindableProperty.Create(nameof(OrangeStars), typeof(bool), typeof(StarImageView), false);
		public bool OrangeStars
		{
			get => (bool)GetValue(OrangeStarsProperty);
			set => SetValue(OrangeStarsProperty, value);
		}
		public static readonly BindableProperty RightAlignedProperty = BindableProperty.Create(nameof(RightAligned), typeof(bool), typeof(StarImageView), false);
		public bool RightAligned
		{
			get => (bool)GetValue(RightAlignedProperty);
			set => SetValue(RightAlignedProperty, value);
		}
		public static readonly BindableProperty AutoWidthProperty = BindableProperty.Create(nameof(AutoWidth), typeof(bool), typeof(StarImageView), false);
		public bool AutoWidth
		{
			get => (bool)GetValue(AutoWidthProperty);
			set => SetValue(AutoWidthProperty, value);
		}

		public static readonly BindableProperty ScoreProperty = BindableProperty.Create(nameof(Score), typeof(float), typeof(StarImageView), 0f, propertyChanged: OnPropertyChanged);
		public float Score
		{
			get => (float)GetValue(ScoreProperty);
			set
			{
				SetValue(ScoreProperty, value);
				UpdateImage();
			}
		}

		static void OnPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			var starView = bindable as StarImageView;
			if (starView != null)
				starView.UpdateImage();
		}

		static object bitmap = null;
		static object bitmapOrange = null;
		static int bmpWidth, bmpHeight;

		/// <summary>
		/// The orange bitmap loads only after the plain one, so callback runs once both are done.
		/// The size comes from the plain bitmap and keeps its previous value if that bitmap is
		/// null.
		/// </summary>
		public static void LoadImage(Action callback)
		{
			BitmapsEx.FromScaledResource("ui/sites/stars1.png", (bmp) =>
			{
				bitmap = bmp;
				if (bitmap != null)
					BitmapsEx.GetSize(bitmap, out bmpWidth, out bmpHeight);
				BitmapsEx.FromScaledResource("ui/sites/stars1orange.png", (bmp2) =>
				{
					bitmapOrange = bmp2;
					callback?.Invoke();
				});
			});
		}

		void UpdateImage()
		{
			var score = Math.Max(0.0f, Math.Min(10.0f, Score));
			var img = OrangeStars ? bitmapOrange : bitmap;
			// A zero score or a missing bitmap clears the image. With AutoWidth set, the width
			// also collapses to zero.
			if (score == 0f || img == null)
			{
				Image = null;
				if (AutoWidth)
					WidthRequest = 0;
				return;
			}

			// With bmpWidth 100 and score 7.5, w is 75. Right alignment then copies from x 25.
			var w = (int)Math.Round(bmpWidth * (score) / 10.0f);
			var x = RightAligned ? bmpWidth - w : 0;

			// Draw bitmap
			if (AutoWidth)
			{
				// Resize to score
				var bmp = BitmapsEx.StartDrawing(BitmapsEx.NewBitmap(w, bmpHeight));

				BitmapsEx.Blit(bmp, img, 0, 0, w, bmpHeight, x, 0, w, bmpHeight);

				// With HeightRequest 20 and score 6, the width becomes 60.
				WidthRequest = HeightRequest * 5 * score / 10.0;

				Image = BitmapsEx.FinishDrawing(bmp);
			}
			else
			{
				// Fill required width

				var bmp = BitmapsEx.StartDrawing(BitmapsEx.NewBitmap(bmpWidth, bmpHeight));

				// Keeps the full bitmap width and copies only the scored slice to its own
				// position, leaving the rest blank.
				BitmapsEx.Blit(bmp, img, x, 0, w, bmpHeight, x, 0, w, bmpHeight);

				Image = BitmapsEx.FinishDrawing(bmp);
			}
		}
	}
}
