/*
 * Displays one image inside a gesture grid and turns touch, wheel and size events into panning,
 * pinch zoom, tap, double tap and horizontal swipe events. Up to two contacts are tracked in fixed
 * slots. Moves with one contact pan the image and may raise a swipe. Moves with two contacts pan
 * at half rate and zoom by the change in finger spacing. Every zoom change goes through SetZoom,
 * which clamps the scale and resizes the image, and every pan goes through SetPos, which places
 * the image by margins from a normalized center. Nothing takes effect until SetImage supplies an
 * image, because both methods return early without one.
 */
using System;
using System.Linq;

using BravaLin.Models.Core;
using BravaLin.Views.Core;
using Xamarin.Forms;

namespace BravaLin.Views.SiteDetails
{
	/// <summary>
	/// Shows an image that can be panned and zoomed
	/// </summary>
	public class PhotoPannerView : GestureGrid
	{
		/// <summary>
		/// Upper limit in units for either side of the zoomed image; SetZoom caps the scale so that
		/// neither side exceeds it.
		/// </summary>
		private static readonly float MaxSize = 4096f;
		/// <summary>
		/// Horizontal travel needed to raise a swipe, and also the vertical drift that cancels one.
		/// </summary>
		private static readonly float SwipeDistance = 30f;

		private readonly bool[] touchContact = new bool[2];
		private readonly int[] touchId = new int[2];
		private readonly Point[] touchDownPos = new Point[2];
		private readonly Point[] touchLastPos = new Point[2];
		private long touchDownTime;
		private ImageView image;
		private double zoom;
		/// <summary>
		/// Normalized pan position from 0 to 1 on each axis: 0.5 centers the image, and 0 or 1
		/// aligns it to an edge.
		/// </summary>
		private Point center = new Point(0.5f, 0.5f);
		private Size srcSize = new Size(0, 0);
		private Size dstSize = new Size(0, 0);
		private readonly double maxZoom = 10;
		/// <summary>
		/// Scale found by the last SetZoom(0) fit; while it is -1, OnZoom is not raised.
		/// </summary>
		private double minZoom = -1;
		private Size maxSize = new Size(MaxSize, MaxSize);
		private bool tapping;
		private int taps;
		private Point touchDownPoint;
		private bool swiping;
		/// <summary>
		/// Value of center at touch down; any pan after that rules out a swipe.
		/// </summary>
		private Point swipingCenter = new Point(0.5f, 0.5f);
		public event Action<PhotoPannerView, double, double> OnTapped;
		public event Action<PhotoPannerView, double, double> OnDoubleTapped;
		public event Action<bool> OnSwipe;
		public event Action<double, double> OnZoom;

		public readonly ImageView ImageView;
		public PhotoPannerView()
		{
			// Image view
			ImageView = new ImageView
			{
				Aspect = Aspect.AspectFit
			};
			Children.Add(ImageView);

			// Initialize
			OnTouchDown += TouchDown;
			OnTouchMove += TouchMove;
			OnTouchUp += TouchUp;
			OnTouchCancel += TouchCancel;
			OnMouseWheel += MouseWheel;
			SizeChanged += PhotoPanner_SizeChanged;
		}

		public ImageView GetImageView() => ImageView;

		private int ContactCount => (touchContact[0] ? 1 : 0) + (touchContact[1] ? 1 : 0);

		/// <summary>
		/// Maps a platform touch id to slot 0 or 1, or returns -1 for negative ids and ids not
		/// currently in contact.
		/// </summary>
		private int GetPointId(int id)
		{
			if (id >= 0)
			{
				if (touchContact[0] && touchId[0] == id)
				{
					return 0;
				}

				if (touchContact[1] && touchId[1] == id)
				{
					return 1;
				}
			}
			return -1;
		}

		public void TouchDown(int _id, double x, double y, long time)
		{
			if (_id >= 0)
			{
				if (ContactCount < 2)
				{
					// Uses slot 0 if it is free, else slot 1; only the first finger starts tap
					// timing, and a second finger ends the tap.
					var i = touchContact[0] ? 1 : 0;

					touchContact[i] = true;
					touchId[i] = _id;

					if (i == 0)
					{
						touchDownTime = time;

						tapping = true;
						touchDownPoint = new Point(x, y);
					}
					else
					{
						tapping = false;
					}

					touchDownPos[i] = new Point(x, y);
					touchLastPos[i] = new Point(x, y);

					// A swipe is tracked only while OnSwipe has a listener; a third contact
					// cancels it.
					swiping = OnSwipe != null;
					swipingCenter = center;
				}
				else
				{
					swiping = false;
				}
			}
		}

		public void TouchMove(int _id, double x, double y, long time)
		{
			var i = GetPointId(_id);

			if (i == -1) return;

			if (touchContact[i])
			{
				var o = (i + 1) % 2;

				// Contact count is 1
				if (!touchContact[o])
				{
					// Pans by the finger delta as a fraction of the overflow. For example, with a
					// 200-wide image in a 100-wide view, moving left 10 shifts center.X by 0.1. An
					// axis that fits gives 0.
					var dx = dstSize.Width > Width ? (touchLastPos[i].X - x) / (dstSize.Width - Width) : 0;
					var dy = dstSize.Height > Height ? (touchLastPos[i].Y - y) / (dstSize.Height - Height) : 0;

					SetPos(center.X + dx, center.Y + dy);

					if (swiping)
					{
						// Already panned, not valid swipe
						if (center != swipingCenter)
						{
							swiping = false;
						}
						// Too much vertically
						else if (Math.Abs(touchDownPoint.Y - y) > SwipeDistance)
						{
							swiping = false;
						}
						else
						{
							var h = touchDownPoint.X - x;

							if (Math.Abs(h) > SwipeDistance)
							{
								swiping = false;
								// Drops all contacts so the rest of the gesture does no more
								// panning; OnSwipe gets true when the finger moved left.
								TouchCancel(_id, x, y, time);

								OnSwipe?.Invoke(h > SwipeDistance);
							}
						}
					}
				}
				// Contact count is 2
				else
				{
					// Previous spacing of the two fingers, compared below with the spacing from
					// the other finger to this finger's new position.
					var dd = touchLastPos[0].X - touchLastPos[1].X;
					var ee = touchLastPos[0].Y - touchLastPos[1].Y;
					var tolD = Math.Sqrt(dd * dd + ee * ee);

					var dx = touchLastPos[o].X - x;
					var dy = touchLastPos[o].Y - y;
					var tolDC = Math.Sqrt(dx * dx + dy * dy);

					var kx = dstSize.Width > Width ? (touchLastPos[i].X - x) / (dstSize.Width - Width) * 0.5f : 0;
					var ky = dstSize.Height > Height ? (touchLastPos[i].Y - y) / (dstSize.Height - Height) * 0.5f : 0;

					SetPos(center.X + kx, center.Y + ky);
					// Zoom grows in proportion to the current zoom: at zoom 2, spreading the
					// fingers by 50 adds 50*0.004*2 = 0.4. The focal point is the midpoint of the
					// fingers.
					SetZoom(zoom + (tolDC - tolD) * 0.004f * zoom, (touchLastPos[o].X + x) * 0.5f, (touchLastPos[o].Y + y) * 0.5f);
				}

				if (tapping)
				{
					// Moving 8 units or more on either axis makes the gesture a drag rather than a
					// tap.
					if (Math.Abs(touchDownPoint.X - x) >= 8 || Math.Abs(touchDownPoint.Y - y) >= 8)
					{
						tapping = false;
					}
				}

				touchLastPos[i].X = x;
				touchLastPos[i].Y = y;
			}
		}

		public void TouchUp(int _id, double x, double y, long time)
		{
			var i = GetPointId(_id);

			if (i != -1)
			{
				touchContact[i] = false;

				// A tap is a release within 500 ms that never became a drag; a second tap before
				// the delayed check raises OnDoubleTapped instead.
				if (tapping && time - touchDownTime < 500)
				{
					taps++;
					if (taps == 2)
					{
						OnDoubleTapped?.Invoke(this, x, y);
						taps = 0;
					}
					else
					{
						// After 250 ms a single tap fires only if no second tap was counted and no
						// new tap is under way; taps is reset either way.
						TaskEx.DelayRun(250, () =>
						{
							if (taps == 1 && !tapping)
							{
								OnTapped?.Invoke(this, x, y);
							}
							taps = 0;
						});
					}
				}
			}
			else
			{
				// A release with an unknown id clears both slots.
				TouchCancel(0, 0, 0, 0);
			}

			tapping = false;
		}

		public void TouchCancel(int _id, double x, double y, long time)
		{
			touchContact[0] = touchContact[1] = false;
			tapping = false;
		}

		public void MouseWheel(double x, double y, double wheel, long time)
		{
			// Wheel steps zoom twice as fast for landscape or square images as for portrait ones.
			SetZoom(zoom + wheel * (srcSize.Width < srcSize.Height ? 0.003f : 0.006f), x, y);
		}

		public void SetImage(ImageView imgPhoto, bool recenter)
		{
			if (image == null)
			{
				SizeChanged += PhotoPanner_SizeChanged;
			}

			image = imgPhoto;
			if (image?.Image != null)
			{
				srcSize = Bitmaps.GetSize(image.Image);
				// Zoom 0 asks for the smallest fitting scale, which also records minZoom.
				SetZoom(0);
			}
			if (image == null)
			{
				SizeChanged -= PhotoPanner_SizeChanged;
			}
		}

		private void PhotoPanner_SizeChanged(object sender, EventArgs e)
		{
			SetZoom(0);
		}

		private void SetZoom(double _zoom)
		{
			if (image == null) return;

			var tolZoom = zoom;
			var width = srcSize.Width * _zoom;
			var height = srcSize.Height * _zoom;

			if (width > MaxSize || height > MaxSize)
			{
				if (width > height)
				{
					width = MaxSize;
					height = MaxSize * srcSize.Height / srcSize.Width;
				}
				else
				{
					width = MaxSize * srcSize.Width / srcSize.Height;
					height = MaxSize;
				}
			}

			// Takes the larger of the capped request and the smaller fit ratio, then limits it to
			// maxZoom, so a request of 0 gives the aspect fit. For example, a 1000x500 source in a
			// 400x400 view has fit ratios 0.4 and 0.8, so the zoom becomes 0.4.
			zoom = Math.Min(maxZoom, Math.Max(width / srcSize.Width, Math.Min(Math.Max(Width, width) / srcSize.Width, Math.Max(Height, height) / srcSize.Height)));
			dstSize.Width = srcSize.Width * zoom;
			dstSize.Height = srcSize.Height * zoom;

			image.WidthRequest = dstSize.Width;
			image.HeightRequest = dstSize.Height;

			// An axis that fits inside the view is centered, because there is nothing to pan on
			// it.
			if (dstSize.Width < Width)
			{
				center.X = 0.5f;
			}
			if (dstSize.Height < Height)
			{
				center.Y = 0.5f;
			}

			SetPos(center.X, center.Y);

			if (minZoom >= 0 && tolZoom != zoom)
			{
				// Reports 0 when the new scale matches the fit scale to two decimals, together
				// with the previous scale.
				OnZoom?.Invoke(Math.Round(zoom, 2) == Math.Round(minZoom, 2) ? 0 : zoom, tolZoom);
			}

			if (_zoom == 0) minZoom = zoom;
		}

		private void SetZoom(double _zoom, double x, double y)
		{
			if (image == null) return;

			// The image fraction under (x, y) before zooming; after zooming, the center shifts so
			// that the same point stays under (x, y).
			var dx = (x - image.Margin.Left) / dstSize.Width;
			var dy = (y - image.Margin.Top) / dstSize.Height;

			SetZoom(_zoom);

			var tcx = (x - image.Margin.Left) / dstSize.Width;
			var tcy = (y - image.Margin.Top) / dstSize.Height;
			var kx = dstSize.Width > Width ? (tcx - dx) * dstSize.Width / (Width - dstSize.Width) : 0;
			var ky = dstSize.Height > Height ? (tcy - dy) * dstSize.Height / (Height - dstSize.Height) : 0;

			SetPos(center.X + kx, center.Y + ky);
		}

		private void SetPos(double x, double y)
		{
			if (image == null) return;

			// Overflow is negative when the image is larger than the view, and the margins split
			// it by center. For example, a view of 100 and an image of 300 at center 0.5 give left
			// and right margins of -100 each.
			var invX = Width - dstSize.Width;
			var invY = Height - dstSize.Height;

			center.X = Math.Max(0, Math.Min(1, x));
			center.Y = Math.Max(0, Math.Min(1, y));
			image.Margin = new Thickness(invX * center.X, invY * center.Y, invX * (1 - center.X), invY * (1 - center.Y));
		}

		public void ZoomInOut(double x, double y)
		{
			// Calls made while the animation runs have no effect, and input stays disabled until
			// it finishes.
			if (this.AnimationIsRunning("Zooming")) return;

			IsEnabled = false;

			var tolZoom = zoom;

			// Within 1 of the fit scale, it animates 3 steps closer over 300 ms toward the point;
			// otherwise it animates back to the fit scale.
			if (zoom <= minZoom + 1)
			{
				ViewMotion.Animate(this, "Zooming", z =>
				{
					SetZoom(MathEx.Lerp(tolZoom, tolZoom + 3, z, Easing.SinInOut), x, y);
				}, 300,
				() =>
				{
					IsEnabled = true;
				});
			}
			else
			{
				ViewMotion.Animate(this, "Zooming", z =>
				{
					SetZoom(MathEx.Lerp(tolZoom, minZoom, z, Easing.SinInOut), x, y);
				}, 300,
				() =>
				{
					IsEnabled = true;
				});
			}
		}
	}
}
