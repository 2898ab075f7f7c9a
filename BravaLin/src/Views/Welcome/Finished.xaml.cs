/*
 * Plays the welcome flow's closing animation: after a short delay it shows the icon grid, expands
 * two circles and then hides them, pops a thumbs-up icon with a tilt, and after a pause asks the
 * enclosing WelcomeView to finish and close.
 */
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.Welcome
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class Finished
	{
		public Finished()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Nested delays of 10, 150 and 400 ms set the order, so the icon starts while the 300 ms
		/// circle animation is still running.
		/// </summary>
		public void RunAnimation()
		{
			TaskEx.DelayRun(10, () =>
			{
				GrdIcon.IsVisible = true;

				ViewMotion.Animate(bvCircle1, "Circles", x =>
				{
					bvCircle1.Scale = x;

					// bvCircle2 is driven only over the 0.2–1.0 span of the same progress, so it
					// trails bvCircle1.
					ViewMotion.ClipTime(x, 0.2, 1.0, z =>
					{
						bvCircle2.Scale = z;
					});
				}, 0.0, 1.0, 300, Easing.SinOut, () =>
				{
					bvCircle1.IsVisible = false;
					bvCircle2.IsVisible = false;
				});

				// Icon...
				TaskEx.DelayRun(150, () =>
				{
					ViewMotion.Animate(ImgIcon, "ThumbsUp", x =>
					{
						// The first half overshoots to scale 1.3 with a -15 degree tilt, and the
						// second half eases back to scale 1 and no rotation.
						ViewMotion.ClipTime(x, 0.0, 0.5, z =>
						{
							ImgIcon.Scale = MathEx.Lerp(0.0, 1.3, z, Easing.SinOut);
							ImgIcon.Rotation = MathEx.Lerp(0.0,-15, z, Easing.SinOut);
						});

						ViewMotion.ClipTime(x, 0.5, 1.0, z =>
						{
							ImgIcon.Scale = MathEx.Lerp(1.3, 1.0, z, Easing.SinInOut);
							ImgIcon.Rotation = MathEx.Lerp(-15, 0.0, z, Easing.SinInOut);
						});
					}, 0.0, 1.0, 500, null, () =>
					{
						// The ?. skips closing when no WelcomeView parent is found.
						TaskEx.DelayRun(400, () => this.GetParentView<WelcomeView>()?.FinishAndClose());
					});
				});
			});
		}
	}
}
