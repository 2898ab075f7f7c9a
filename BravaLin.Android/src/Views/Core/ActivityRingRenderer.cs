/*
 * Shows an ActivityRing as a native indeterminate ProgressBar spinner. On attach the renderer
 * registers itself with the new element, and drops the old element's registration, so the element
 * can call SetIsActive, SetSize and SetDark directly. The ProgressBar is only created the first
 * time the ring becomes active, and CreateView then applies the element's current state to it.
 */
using System;

using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;

using Xamarin.Forms.Platform.Android;

using BravaLin.Models.Wiki;
using BravaLin.Views.Core;

[assembly: Xamarin.Forms.ExportRenderer(typeof(BravaLin.Views.Core.ActivityRing), typeof(BravaLin.Droid.Views.Core.ActivityRingRenderer))]

namespace BravaLin.Droid.Views.Core
{
	public class ActivityRingRenderer : ViewRenderer<ActivityRing, Android.Views.View>, ActivityRing.IActivityRing
	{
		private ActivityRing actRing;
		private ProgressBar nativeView;

		public ActivityRingRenderer(Context context) : base(context) { }

		protected override void OnElementChanged(ElementChangedEventArgs<ActivityRing> e)
		{
			base.OnElementChanged(e);

			if (e.OldElement != null)
			{
				e.OldElement.SetRenderer(null);
			}

			actRing = e.NewElement;

			if (actRing != null)
			{
				actRing.SetRenderer(this);

				SetIsActive(actRing.IsActive);
				SetSize(actRing.Size);
				SetDark(actRing.Dark);
			}
		}

		private void CreateView()
		{
			// nativeView is set before the Set calls below, so SetIsActive takes its visibility
			// branch instead of calling CreateView again; SetSize then replaces the 32 by 32 pixel
			// starting size.
			nativeView = new ProgressBar(MainActivity.Current);

			ViewGroup.LayoutParams v = new ViewGroup.LayoutParams(32, 32);
			nativeView.LayoutParameters = v;

			SetIsActive(actRing.IsActive);
			SetSize(actRing.Size);
			SetDark(actRing.Dark);

			try
			{
				SetNativeControl(nativeView);
			}
			catch (Exception) { }
		}

		public void SetIsActive(bool _isActive)
		{
			if (nativeView == null && _isActive)
			{
				CreateView();
			}
			else
			{
				if (nativeView != null)
				{
					try
					{
						nativeView.Visibility = _isActive ? ViewStates.Visible : ViewStates.Gone;
					}
					catch (Exception) { }
				}

				if (actRing != null)
				{
					actRing.IsVisible = _isActive;
				}
			}
		}

		public void SetSize(double _size)
		{
			if (nativeView != null)
			{
				ViewGroup.LayoutParams v = nativeView.LayoutParameters;
				// The cast truncates, e.g. a size of 24.7 gives a 24 by 24 pixel view, while the
				// element's size requests keep 24.7.
				v.Width = v.Height = (int)_size;
				nativeView.LayoutParameters = v;
				actRing.WidthRequest = actRing.HeightRequest = _size;
			}

			if (actRing != null)
			{
				actRing.WidthRequest = actRing.HeightRequest = _size;
			}
		}

		public void SetDark(bool _dark)
		{
			// LightingColorFilter multiplies each pixel's RGB by Transparent, which is zero, and
			// then adds the chosen colour, so the spinner turns solid black or white while keeping
			// its alpha.
			nativeView?.IndeterminateDrawable.SetColorFilter(new Android.Graphics.LightingColorFilter(Android.Graphics.Color.Transparent, (_dark ? WikiColor.Black : WikiColor.White).ToAndroid()));
		}
	}
}
