/*
 * Provides the add-photo cell for a site's photo list. Tapping its button opens a
 * gallery-or-camera menu and requests the needed permissions. Each chosen image then goes through
 * a size check and a downscale before it appears in a preview popup. A static one-slot semaphore
 * serializes that processing across all cells, so several gallery picks are handled one after
 * another. Each ProcessPhoto call takes the slot, and the callback that NewPhoto passes in
 * releases it when a message popup is closed or when the preview runs that callback.
 */
namespace BravaLin.Views.SiteDetails
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using Common.Enums;
    using Localization;
    using Models.Core;
    using Models.Core.Portables.MetaDataReader;
    using Models.Sites;
    using Models.Wiki;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    using Core;
    using MainPage;
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NewPhotoCell : ContentView
    {
        public static double CellHeight = 61.5;

        /// <summary>
        /// Photos with fewer pixels than this (307,200) are rejected, and photos with more than
        /// MaxPixelCount (2,073,600) are reduced to about that area.
        /// </summary>
        public static int MinPixelCount = 640 * 480;

        public static int MaxPixelCount = 1920 * 1080;

        /// <summary>
        /// Minimum width and height, checked separately from the pixel count, so a 2000x300 photo
        /// is rejected even though its area passes.
        /// </summary>
        public static int MinSize = 320;

        /// <summary>
        /// Largest allowed aspect ratio for an oversized photo; past it the photo is clipped to a
        /// 4:1 or 1:4 shape instead of scaled.
        /// </summary>
        public static double MaxRatio = 4.0;

        /// <summary>
        /// Shared by every cell with a single slot and released only through the callbacks NewPhoto
        /// passes to ProcessPhoto, so each photo waits for the previous one to release it.
        /// </summary>
        private static SemaphoreSlim _semaphore = new SemaphoreSlim(1);

        /// <summary>
        /// Set during the 500 ms lockout after a tap so that a second tap is ignored.
        /// </summary>
        private bool showing;

        /// <summary>
        /// Initializes a new instance of the <see cref="NewPhotoCell"/> class.
        /// </summary>
        public NewPhotoCell()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Validates and shrinks one image, then shows it in a preview; idx is the 1-based position
        /// used in popup titles. It returns as soon as a popup is shown, leaving the semaphore held
        /// until callback runs.
        /// </summary>
        private static async Task ProcessPhoto(SitePhotosView photoView, bool camera, object src, int idx, Action callback = null)
        {
            // Waits while an earlier photo still holds the slot, which is what makes the gallery
            // loop in NewPhoto handle images one by one.
            await _semaphore.WaitAsync();
            // A null source means the picker or camera produced nothing; the message differs by
            // source, and closing it runs callback to free the slot.
            if (src == null)
            {
                if (camera)
                {
                    PopupBox.Message(MainPageView.Current, string.Format("{0} ({1} {2})", AppResources.PopupBox_Title_TakeNewPhoto, AppResources.Lbl_Photo, idx), AppResources.PopupBox_Message_UnableToTakePhoto, null, false, AppResources.Button_Ok, null, Common.Enums.PopupBoxTransition.Blur, (box, which, txt) =>
                    {
                        callback?.Invoke();
                    });
                }
                else
                {
                    PopupBox.Message(MainPageView.Current, string.Format("{0} ({1} {2})", AppResources.PopupBox_Title_ChooseAPhoto, AppResources.Lbl_Photo, idx), AppResources.PopupBox_Message_UnableToUsePhoto, null, false, AppResources.Button_Ok, null, Common.Enums.PopupBoxTransition.Blur, (box, which, txt) =>
                    {
                        callback?.Invoke();
                    });
                }
                return;
            }
            ImageSet set = new ImageSet(src);
            // The size checks and the preview only happen when the photos view is bound to a Site.
            if (photoView.BindingContext is Site site)
            {
                set.Photo.GetSize(out var width, out var height);

                var size = width * height;
                // Example: 400x700 has 280,000 pixels, under 307,200, so it is rejected; 2000x300
                // passes the area test but fails on height.
                if (size < MinPixelCount || width < MinSize || height < MinSize)
                {
                    PopupBox.Message(MainPageView.Current, string.Format("{0} ({1} {2})", AppResources.PopupBox_Title_UnusablePhoto, AppResources.Lbl_Photo, idx),
                        AppResources.PopupBox_Message_UnableToUsePhoto + Environment.NewLine + Environment.NewLine + AppResources.PopupBox_Message_PhotoSize,
                        null, false, AppResources.Button_Ok, null, Common.Enums.PopupBoxTransition.Blur, (box, which, txt) =>
                        {
                            callback?.Invoke();
                        });
                    return;
                }

                if (size > MaxPixelCount)
                {
                    object bmp = null;
                    // Too wide: 1/Sqrt(MaxRatio/MaxPixelCount) is 720, the height at which a 4:1
                    // image has exactly MaxPixelCount pixels, so 4000x800 is clipped to 2880x720
                    // while 4000x600 keeps its height and becomes 2400x600.
                    if ((double)width / height > MaxRatio)
                    {
                        var newHeight = Math.Min(height, 1 / Math.Sqrt(MaxRatio / MaxPixelCount));
                        bmp = set.Photo.ClipImage((int)Math.Round(newHeight * MaxRatio), (int)Math.Round(newHeight));
                    }
                    else if ((double)height / width > MaxRatio)
                    {
                        // Too tall: mirrors the wide case, so 800x4000 is clipped to 720x2880.
                        var newWidth = Math.Min(width, 1 / Math.Sqrt(MaxRatio / MaxPixelCount));
                        bmp = set.Photo.ClipImage((int)Math.Round(newWidth), (int)Math.Round(newWidth * MaxRatio));
                    }
                    else
                    {
                        // Otherwise both sides are scaled by the square root of the area ratio:
                        // 4000x3000 gets a factor of about 0.4157 and becomes 1663x1247, close to
                        // MaxPixelCount after rounding.
                        var ratio = 1 / Math.Sqrt((double)size / MaxPixelCount);
                        bmp = set.Photo.Resize((int)Math.Round(ratio * width), (int)Math.Round(ratio * height));
                    }

                    // The original bitmap is released before being replaced, and a null result
                    // from clipping or resizing is reported as an unusable photo.
                    set.Photo.Destroy();
                    set.Photo = bmp;

                    if (set.Photo == null)
                    {
                        PopupBox.Message(MainPageView.Current, string.Format("{0} ({1} {2})", AppResources.PopupBox_Title_UnusablePhoto, AppResources.Lbl_Photo, idx),
                            AppResources.PopupBox_Message_UnableToUsePhoto + Environment.NewLine + Environment.NewLine + AppResources.PopupBox_Message_PhotoSize,
                            null, false, AppResources.Button_Ok, null, Common.Enums.PopupBoxTransition.Blur, (box, which, txt) =>
                            {
                                callback?.Invoke();
                            });
                        return;
                    }
                }
                // The preview is added on top of the main page's root grid and receives callback,
                // so releasing the slot after a usable photo is left to the preview.
                PhotoPreviewView popup = new PhotoPreviewView(callback);
                (MainPageView.Current.Content as Grid).Children.Add(popup);
                popup.PopupPhoto(photoView, site, set, null);
            }
        }

        private void ContentView_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Taps during the lockout are ignored; when EnsureNotGuestUser returns false the tap stops
        /// here, and the callback handed to it re-runs this handler.
        /// </summary>
        private void BtnNewPhoto_Clicked(object sender, EventArgs e)
        {
            if (!this.showing)
            {
                if (!User.EnsureNotGuestUser(() =>
                {
                    this.BtnNewPhoto_Clicked(sender, e);
                }))
                {
                    return;
                }
                // The button ignores input for 500 ms and is then restored; the menu opens only
                // when the binding context is a SitePhotosView.
                this.showing = true;
                this.BtnMain.InputTransparent = true;
                this.BtnMain.IsVisible = true;
                if (this.BindingContext is SitePhotosView bc)
                {
                    NewPhoto(bc, sender as View);
                }

                TaskEx.DelayRun(500, () =>
                {
                    this.BtnMain.InputTransparent = false;
                    this.showing = false;
                    this.BtnMain.IsVisible = true;
                });
            }
        }

        /// <summary>
        /// Shows a two-item menu anchored at sender with its arrow pointing up; index 0 picks from
        /// the gallery, index 1 uses the camera, and -1 is ignored.
        /// </summary>
        public static void NewPhoto(SitePhotosView photoView, View sender)
        {
            var optionsView = new OptionsView();

            optionsView.SetArrowDirection(ArrowDirection.Up);
            optionsView.SetPosition(sender);

            List<string> photoOptions = new List<string>() { AppResources.Button_FromGallery, AppResources.Button_UseCamera };
            var images = new List<object>();
            optionsView.Show(AppResources.PopupBox_Title_AddNewPhoto, photoOptions, async (o, which) =>
            {
                if (which != -1)
                {
                    if (which == 0)
                    {
                        await PermissionCheck.RequestPhotoAndMediaReadCheck(status =>
                        {
                            if (status)
                                Photo.GalleryMultiple(async src =>
                                {
                                    // Each selected image is processed in order with a 1-based
                                    // index, and because ProcessPhoto waits on the semaphore, the
                                    // next image starts only after the previous one releases the
                                    // slot.
                                    if (src.Any())
                                    {
                                        images = src;
                                        for (int i = 0; i < images.Count; i++)
                                        {
                                            await ProcessPhoto(photoView, false, images[i], i + 1, () =>
                                            {
                                                _semaphore.Release();
                                            });
                                        }
                                    }
                                });
                            else
                                Toast.Show(MainPageView.Current, string.Format(AppResources.Toast_UseThisFeature, AppResources.Lbl_MediaPhoto), 4000);
                        });
                    }
                    else if (which == 1)
                    {
                        // Camera use needs storage read, storage write and camera permission,
                        // asked in that order; the first refusal shows a 4-second toast naming
                        // that permission and ends the chain.
                        await PermissionCheck.RequestStorageRead(async storageReadStatus =>
                        {
                            if (storageReadStatus)
                            {
                                await PermissionCheck.RequestStorageWrite(async storageWriteStatus =>
                                {
                                    if (storageWriteStatus)
                                    {
                                        await PermissionCheck.RequestCameraCheck(cameraStatus =>
                                        {
                                            if (cameraStatus)
                                                Photo.Camera(false, async src => await ProcessPhoto(photoView, true, src, 1, () => { _semaphore.Release(); }));
                                            else
                                                Toast.Show(MainPageView.Current, string.Format(AppResources.Toast_UseThisFeature, AppResources.Lbl_Camera), 4000);
                                        });
                                    }
                                    else
                                        Toast.Show(MainPageView.Current, string.Format(AppResources.Toast_UseThisFeature, AppResources.Lbl_Storage), 4000);
                                });
                            }
                            else
                                Toast.Show(MainPageView.Current, string.Format(AppResources.Toast_UseThisFeature, AppResources.Lbl_Storage), 4000);
                        });
                    }
                }
            });

        }

        /// <summary>
        /// Sets the button enable.
        /// </summary>
        /// <param name="isEnabled">if set to <c>true</c> [is enabled].</param>
        public void SetButtonEnable(bool isEnabled)
        {
            // The button stays visible in both states; only IsEnabled, opacity and color change.
            this.BtnMain.IsEnabled = isEnabled;
            this.BtnMain.IsVisible = true;
            if (isEnabled)
            {
                this.BtnMain.Opacity = 1;
                this.BtnMain.BackgroundColor = WikiColor.Blue;
            }
            else
            {
                this.BtnMain.Opacity = 0.8;
                this.BtnMain.BackgroundColor = WikiColor.Gray;
            }
        }
    }
}
