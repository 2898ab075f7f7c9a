/*
 * Runs a horizontal slider: drags on the gesture grid set a value clamped to 0..1, which updates
 * the label through GetText, moves the ball and back bar, and raises OnChanged.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Models.Wiki;

namespace BravaLin.Views.Core
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SliderView : ContentView
	{
		public delegate string GetTextEvent(double x);
		public event GetTextEvent GetText;
		public event Action<SliderView, double> OnChanged;

		private double value = 0f;
		public SliderGestureGrid slider;

		public SliderView()
		{
			InitializeComponent();

			Value = 0;
			slider = GrdButton;
		}

		void OnSizeChanged(object sender, EventArgs e)
		{
			UpdateBall();
		}

		public double Value
		{
			get => value;
			set
			{
				this.value = Math.Max(0, Math.Min(1, value));
				LblText.Text = GetText?.Invoke(this.value);
				UpdateBall();
				OnChanged?.Invoke(this, this.value);
			}
		}

		public void UpdateBall()
		{
			GrdBall.Margin = new Thickness(value * (Width - GrdBall.Width), 0, 0, 0);
			BoxBack1.Margin = new Thickness(15, 0, Math.Min(Width - 30, Width - value * (Width - 30) - 15), 16);
		}

		void GrdButton_OnMove(int id, double x, double y, long time)
		{
			// The ball is centred under the finger, e.g. Width 200, ball width 40 and x 120 give
			// (120 - 20) / 160 = 0.625.
			Value = ((x - GrdBall.Width / 2) / (Width - GrdBall.Width));
		}
	}
}
