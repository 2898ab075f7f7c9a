/*
 * Draws a round eight-sector direction picker and lets the user drag across it to toggle sectors.
 * Directions is a bit mask where bit i stands for the 45-degree sector starting i*45 degrees
 * clockwise from the top. Any change to Directions, by binding or by touch, redraws the sectors
 * through UpdateImage. TouchDown uses the state of the first sector hit to decide whether the drag
 * turns sectors on or off. Each later move applies that choice to the sector under the finger and
 * raises OnChanged. A separate list of eight named direction models, all on at construction, feeds
 * GetActiveCardinal.
 */
using System.Collections.Generic;
using System.Linq;
using BravaLin.Models.Core;
using BravaLin.Models.Sites;
using BravaLin.Views.Core;
using Xamarin.Forms;

namespace BravaLin.Views.MainPage
{
    class FilterDirectionView : GestureGrid
    {
        ImageView imgText;
        ImageView imgColors;
        /// <summary>
        /// Bitmap the sectors are painted into; Init creates it once at Size pixels square, so
        /// later Size changes do not resize it.
        /// </summary>
        object bmpColors;
        /// <summary>
        /// True when the current drag turns sectors on, false when it turns them off; set only in
        /// TouchDown.
        /// </summary>
        bool enableMode;
        /// <summary>
        /// Set between TouchDown and TouchUp; TouchMove ignores events while it is false.
        /// </summary>
        bool touching;
        int imageSize = 30;
        public event System.Action OnChanged;

        public int Directions
        {
            get { return (int)GetValue(DirectionsProperty); }
            set { SetValue(DirectionsProperty, value); }
        }

        static void OnDirectionChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as FilterDirectionView)?.UpdateImage();
        }

        public string Background
        {
            get { return (string)GetValue(BackgroundProperty); }
            set
            {
                SetValue(BackgroundProperty, value);
                // Updates the overlay image only if Init has already created it; before that, Init
                // reads Background itself.
                if (imgText != null)
                    imgText.Source = value;
            }
        }

        public int Size
        {
            get { return (int)GetValue(SizeProperty); }
            set { SetValue(SizeProperty, value); }
        }

        public List<CardinalDirectionModel> CardinalDirections { get; set; }


        public FilterDirectionView()
        {
            OnTouchDown += TouchDown;
            OnTouchMove += TouchMove;
            OnTouchUp += TouchUp;

            CardinalDirections = GenerateCardinalDirection();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            UpdateImage();
        }

        /// <summary>
        /// Builds the bitmap and both image views lazily, once each; the sector image is added
        /// first so the background image sits above it in the grid.
        /// </summary>
        void Init()
        {
            if (bmpColors == null)
            {
                imageSize = Size;
                bmpColors = BitmapsEx.NewBitmap(imageSize, imageSize);
            }

            if (imgColors == null)
            {
                imgColors = new ImageView
                {
                    InputTransparent = true,
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill,
                    Aspect = Aspect.AspectFill,
                    Image = bmpColors,
                };
                Children.Add(imgColors);
            }

            if (imgText == null)
            {
                imgText = new ImageView
                {
                    InputTransparent = true,
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill,
                    Aspect = Aspect.AspectFill,
                    Source = Background,
                };
                Children.Add(imgText);
            }
        }

        void UpdateImage()
        {
            Init();

            var directions = Directions;

            var x = imageSize / 2;
            var y = imageSize / 2;
            var r = imageSize / 2;
            // n is the number of arc steps per sector. With imageSize 30, n is 3, so p holds 12
            // ints (the centre, four arc points and the centre again) and f is 15 degrees, so each
            // sector spans n*f = 45 degrees.
            var n = imageSize / 25 + 2;
            var p = new int[(n * 2 + 6)];
            var f = (System.Math.PI * 2) / (n * 8);
            // The polygon starts and ends at the centre; x serves for both coordinates because the
            // bitmap is square.
            p[0] = p[1] = p[n * 2 + 4] = p[n * 2 + 5] = x;

            var bmp = bmpColors.StartDrawing();
            for (var i = 0; i < 8; i++)
            {
                for (var j = 0; j <= n; j++)
                {
                    // Angles run clockwise from the top: sin gives the x offset, and the cos term
                    // is subtracted because bitmap y grows downward.
                    p[j * 2 + 2] = x + (int)(System.Math.Sin(f * (i * n + j)) * r);
                    p[j * 2 + 3] = y - (int)(System.Math.Cos(f * (i * n + j)) * r);
                }

                // One color for a set bit, another for a clear one.
                var color = ((directions & (1 << i)) != 0) ? 0xff49D646 : 0xffF01B2F;
                bmp.FillPolygon(p, (uint)color);
            }

            imgColors.Image = bmp.FinishDrawing();
            imgColors.InvalidateView();
        }

        public void TouchDown(int id, double x, double y, long time)
        {
            touching = true;

            // Moves the point so it is relative to the view centre with y pointing up, so Atan2(x,
            // y) gives the angle clockwise from the top; a touch straight right of centre gives 90
            // degrees, sector 2, bit value 4.
            var w = Width / 2;
            var h = Height / 2;
            x -= w;
            y = h - y;

            var d = System.Math.Atan2(x, y) * (180 / System.Math.PI);
            if (d < 0) d += 360;

            var n = (int)(d / 45);
            var v = 1 << n;
            var directions = Directions;
            enableMode = (directions & v) == 0;
            // Converts back to view coordinates because TouchMove repeats the same transform, so
            // the first sector is toggled at once.
            TouchMove(id, x + w, h - y, time);
        }

        public void TouchMove(int id, double x, double y, long time)
        {
            if (touching)
            {
                var w = Width / 2;
                var h = Height / 2;
                x -= w;
                y = h - y;
                var d = System.Math.Atan2(x, y) * (180 / System.Math.PI);
                if (d < 0) d += 360;

                var n = (int)(d / 45);
                var v = 1 << n;
                var directions = Directions;

                if (enableMode)
                {
                    // Acts only when the bit actually changes, so sliding within one sector
                    // redraws and fires OnChanged just once.
                    if ((directions & v) == 0)
                    {
                        Directions = directions | v;
                        UpdateImage();
                        OnChanged?.Invoke();
                    }
                }
                else
                {
                    if ((directions & v) == v)
                    {
                        // 255 - v clears bit v and keeps the other seven low bits.
                        Directions = directions & (255 - v);
                        UpdateImage();
                        OnChanged?.Invoke();
                    }
                }
            }
        }

        public void TouchUp(int id, double x, double y, long time)
        {
            touching = false;
        }

        /// <summary>
        /// Each Index equals a Directions bit value, for sectors 0 to 7 clockwise from north.
        /// </summary>
        public List<CardinalDirectionModel> GenerateCardinalDirection()
        {
            return new List<CardinalDirectionModel>
            {
                new CardinalDirectionModel{ DirectionName = "N - NE", Index = 1, IsOn = true},
                new CardinalDirectionModel{ DirectionName = "NE - E", Index = 2, IsOn = true},
                new CardinalDirectionModel{ DirectionName = "E - SE", Index = 4, IsOn = true},
                new CardinalDirectionModel{ DirectionName = "SE - S", Index = 8, IsOn = true},
                new CardinalDirectionModel{ DirectionName = "S - SW", Index = 16, IsOn = true},
                new CardinalDirectionModel{ DirectionName = "SW - W", Index = 32, IsOn = true},
                new CardinalDirectionModel{ DirectionName = "W - NW", Index = 64, IsOn = true},
                new CardinalDirectionModel{ DirectionName = "NW - N", Index = 128, IsOn = true},
            };
        }

        public static readonly BindableProperty OnChangedProperty =
            BindableProperty.Create("OnChanged", typeof(System.Action), typeof(FilterDirectionView), null, BindingMode.TwoWay);

        public static readonly BindableProperty DirectionsProperty =
            BindableProperty.Create("Directions", typeof(int), typeof(FilterDirectionView), 0, BindingMode.TwoWay, propertyChanged: OnDirectionChanged);

        public static readonly BindableProperty BackgroundProperty =
            BindableProperty.Create("Background", typeof(string), typeof(FilterDirectionView), null, BindingMode.TwoWay);

        public static readonly BindableProperty SizeProperty =
            BindableProperty.Create("Size", typeof(int), typeof(FilterDirectionView), 30, BindingMode.TwoWay);

        public List<SiteDirectionDescription> GetActiveCardinal()
        {
            var dir = new List<SiteDirectionDescription>();
            CardinalDirections.Where(x => x.IsOn).ToList().ForEach(direction =>
            {
                // Splitting "N - NE" on '-' gives "N " and " NE"; the spaces stay in Dir1 and
                // Dir2.
                var val = direction.DirectionName.Split('-');
                dir.Add(new SiteDirectionDescription { Dir1 = val[0], Dir2 = val[1] });
            });

            return dir;
        }
    }
}
