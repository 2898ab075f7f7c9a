/*
 * Shows a rating from 0 to 10 half-stars as two stacked images: an empty-star background, and a
 * foreground cut from a full-star bitmap to the rated share of its width. A touch down or up sets
 * the rating from the touch's x position. The full-star bitmap arrives through a callback. Until
 * then the rating is stored but not drawn, and the callback draws it.
 */
using System;
using BravaLin.Localization;
using BravaLin.Models.Core;
using BravaLin.Views.Core;
using Xamarin.Forms;

namespace BravaLin.Views.SiteDetails
{
    public class StarRaterView : GestureGrid
    {
        /// <summary>
        /// Set once the full-star bitmap has arrived. Drawing is skipped until then.
        /// </summary>
        bool ready = false;
        int rating = 0;
        object bmpStars;
        
        readonly ImageView imgStars;
        /// <summary>
        /// Labels indexed by whole-star count, one to five.
        /// </summary>
        public static readonly string[] Ratings = new[] { "", AppResources.Lbl_Rating_Terrible,
            AppResources.Lbl_Rating_Poor, AppResources.Lbl_Rating_Average,
            AppResources.Lbl_Rating_VeryGood, AppResources.Lbl_Rating_Excellent };

        readonly bool allowHalf;
        public Action OnRatingChanged;

        //============================================================
        // Init
        //============================================================

        public StarRaterView()
        {
            Children.Add(new ImageView
            {
                InputTransparent = false,
                Aspect = Aspect.Fill,
                Source = "ui/sites/stars_big0.png",
                VerticalOptions = LayoutOptions.Start,
                HeightRequest = 48
            });

            Children.Add(imgStars = new ImageView
            {
                InputTransparent = false,
                Aspect = Aspect.Fill,
                VerticalOptions = LayoutOptions.Start,
                HeightRequest = 48
            });

            BitmapsEx.FromResource("ui/sites/stars_big1.png", bmp =>
            {
                bmpStars = bmp;
                ready = true;
                SetRating(rating);
            });

            OnTouchDown += TouchMove;
            OnTouchUp += TouchMove;
        }

        //============================================================
        // Move
        //============================================================

        public void TouchMove(int id, double x, double y, long time)
        {
            // The width splits into ten half-star bands, or five star bands doubled. For example,
            // a touch at 45% of the width gives 5 (2.5 stars), or 3 × 2 = 6. Clamping covers
            // touches past either edge.
            if (allowHalf) SetRating(MathEx.Clamp((int)(x * 10 / Width + 1), 1, 10));
            else SetRating(MathEx.Clamp((int)(x * 5 / Width + 1), 1, 5) * 2);
        }

        //============================================================
        // Rating
        //============================================================

        public void SetRating(int _rating)
        {
            // Returns only when nothing would change. The ready callback depends on this so that
            // it can draw an already-stored rating.
            if (rating == _rating && (!ready || rating == 0 || imgStars.Image != null)) return;

            var oldRating = rating;
            rating = MathEx.Clamp(_rating, 0, 10);

            if (ready && rating != 0)
            {
                if (imgStars.Image == null || rating != oldRating)
                {
                    BitmapsEx.GetSize(bmpStars, out int width, out int height);
                    // For a 200-pixel bitmap and rating 7, the first 140 pixels are copied into a
                    // bitmap of the full size.
                    var _width = width * rating / 10;

                    var bmp = BitmapsEx.NewBitmap(width, height);
                    var cnv = BitmapsEx.StartDrawing(bmp);
                    BitmapsEx.Blit(cnv, bmpStars, 0, 0, _width, height, 0, 0, _width, height);
                    imgStars.Image = BitmapsEx.FinishDrawing(cnv);
                }
            }
            else { imgStars.Image = null; }

            // Listeners run only on a real value change, not on redraws.
            if (rating != oldRating) OnRatingChanged?.Invoke();
        }

        //============================================================
        // Other
        //============================================================

        private void StarRaterView_SizeChanged(object sender, EventArgs e)
        {
            if (ready) SetRating(rating);
        }

        public int Rating
        {
            get => rating;
            set => SetRating(value);
        }
    }
}
