/*
 * Lets the user add a photo to a site from the gallery or the camera. Each button asks for the
 * permissions it needs, one after another, and then passes the picked image to ProcessPhoto.
 * ProcessPhoto refuses images that are too small and shrinks or clips large ones to about
 * MaxPixelCount pixels. It then opens a PhotoPreviewView on the main page. The view expects its
 * BindingContext to be a SitePhotosView whose own BindingContext is a Site.
 */
using System;
using System.Timers;
using BravaLin.Common.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using BravaLin.Models.Core;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using Toast = BravaLin.Views.Core.Toast;
using BravaLin.Localization;
using Xamarin.Essentials;

namespace BravaLin.Views.SiteDetails
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class NewPhotoView : ContentView
	{
		/// <summary>
		/// Limits used by ProcessPhoto: images under MinPixelCount pixels or with a side under
		/// MinSize are refused, larger ones are reduced, and MaxRatio caps the aspect ratio kept
		/// when clipping.
		/// </summary>
		public static int MinPixelCount = 307200;
		public static int MaxPixelCount = 2073600;
		public static int MinSize = 320;
		public static double MaxRatio = 4.0;

		public NewPhotoView()
		{
			InitializeComponent();
		}

		private async void BtnGallery_Clicked(object sender, EventArgs e)
		{
			await PermissionCheck.RequestPhotoAndMediaReadCheck(status =>
			{
				if (!status)
				{
					Toast.Show(MainPageView.Current, string.Format(AppResources.Toast_UseThisFeature, AppResources.Lbl_MediaPhoto), 4000);
					return;
				}
				Photo.Gallery(src => ProcessPhoto(false, src));
			});
		}

		private async void BtnCamera_Clicked(object sender, EventArgs e)
		{
			// The camera needs three grants in a chain; any denial shows a toast and stops before
			// the later requests run.
			await PermissionCheck.RequestStorageRead(async storageReadStatus =>
			{
				if (!storageReadStatus)
				{
					Toast.Show(MainPageView.Current, string.Format(AppResources.Toast_UseThisFeature, AppResources.Lbl_Storage), 4000);
					return;
				}
				await PermissionCheck.RequestStorageWrite(async storageWriteStatus =>
				{
					if (!storageWriteStatus)
					{
						Toast.Show(MainPageView.Current, string.Format(AppResources.Toast_UseThisFeature, AppResources.Lbl_Storage), 4000);
						return;
					}
					await PermissionCheck.RequestCameraCheck(cameraStatus =>
					{
						if (!cameraStatus)
						{
							Toast.Show(MainPageView.Current, string.Format(AppResources.Toast_UseThisFeature, AppResources.Lbl_Camera), 4000);
							return;
						}
						Photo.Camera(false, src => ProcessPhoto(true, src));
					});
				});
			});
		}

		private void ProcessPhoto(bool camera, object src)
		{
			if (src is not null)
			{
				// Without the expected SitePhotosView and Site binding chain, a picked image is
				// ignored with no message.
				if (BindingContext is SitePhotosView sitePhotosView)
				{
					if (sitePhotosView.BindingContext is Site site)
					{
						BitmapsEx.GetSize(src, out var width, out var height);

						var sizeTotal = width * height;
						if (sizeTotal < MinPixelCount || width < MinSize || height < MinSize)
						{
							PopupBox.Message(MainPageView.Current,
								AppResources.PopupBox_Title_UnusablePhoto,
								AppResources.PopupBox_Message_UnableToUsePhoto + Environment.NewLine + Environment.NewLine + AppResources.PopupBox_Message_PhotoSize, null, false, "Ok");
							return;
						}
						if (sizeTotal > MaxPixelCount)
						{
							object scaled;
							// Very wide images are clipped instead of scaled, with side at most
							// sqrt(MaxPixelCount / MaxRatio) = 720, so 4000x800 becomes 2880x720
							// while 6000x500 keeps its height and becomes 2000x500.
							if ((double)width / height > MaxRatio)
							{
								var side = Math.Min(height, 1 / Math.Sqrt(MaxRatio / MaxPixelCount));
								scaled = BitmapsEx.ClipImage(src, (int)Math.Round(side * MaxRatio), (int)Math.Round(side));
							}
							else if ((double)height / width > MaxRatio)
							{
								// Tall images follow the wide case with width and height swapped.
								var side = Math.Min(width, 1 / Math.Sqrt(MaxRatio / MaxPixelCount));
								scaled = BitmapsEx.ClipImage(src, (int)Math.Round(side), (int)Math.Round(side * MaxRatio));
							}
							else
							{
								// Both sides shrink by one factor so the area lands near
								// MaxPixelCount, so 4000x3000 gives a scale of about 0.4157 and a
								// 1663x1247 image.
								var scale = 1 / Math.Sqrt((double)sizeTotal / MaxPixelCount);
								scaled = BitmapsEx.Resize(src, (int)Math.Round(scale * width), (int)Math.Round(scale * height));
							}
							// The original bitmap is released before the scaled one replaces it,
							// so a null result leaves nothing to preview.
							src = BitmapsEx.Destroy(src);
							src = scaled;
							if (src == null)
							{
								PopupBox.Message(MainPageView.Current,
									AppResources.PopupBox_Title_UnusablePhoto,
									AppResources.PopupBox_Message_UnableToUsePhoto + Environment.NewLine + Environment.NewLine + AppResources.PopupBox_Message_PhotoSize, null, false, "Ok");
								return;
							}
						}
						var previewPhoto = new PhotoPreviewView();

						((Grid)MainPageView.Current.Content).Children.Add(previewPhoto);
						previewPhoto.PopupPhoto(sitePhotosView, site, src, null);
					}
				}
			}
			else if (camera)
			{
				PopupBox.Message(MainPageView.Current,
					AppResources.PopupBox_Title_TakeNewPhoto,
					AppResources.PopupBox_Message_UnableToTakePhoto, null, false, "Ok");
			}
			else
			{
				PopupBox.Message(MainPageView.Current,
					AppResources.PopupBox_Title_ChooseAPhoto,
					AppResources.PopupBox_Message_UnableToUsePhoto, null, false, "Ok");
			}
		}
	}
}
