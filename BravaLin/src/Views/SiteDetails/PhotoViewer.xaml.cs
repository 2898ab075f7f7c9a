/*
 * Shows a site's photos in a full-screen overlay. PopupPhoto grows a copy of the tapped thumbnail
 * into a letterboxed fit, adds the view to BackStack and sets BindingContext. Setting
 * BindingContext makes OnBindingContextChanged load the thumbnail first and then the full photo,
 * guarded by a shared cancel token. Swipes and the prev/next buttons step through
 * site.PhotosByTime by swapping BindingContext between a slide-out and a slide-in animation. The
 * animating flag blocks back presses, details toggling and refitting while an animation runs, and
 * OnBackPressed fades the view out and detaches it. Users whose admin sites include
 * Admin.SiteIdSuper also get Save and Hero buttons.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Common.Constants;
using BravaLin.Common.Models;
using BravaLin.Localization;
using BravaLin.ViewModels;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Wiki;
using BravaLin.Models.Sites;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;

namespace BravaLin.Views.SiteDetails
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PhotoViewer : ContentView, IBackable
    {
        /// <summary>
        /// One limiter instance is passed to both the thumbnail and the full-photo loads of this
        /// viewer.
        /// </summary>
        readonly ProcessLimiter processLimiter = new ProcessLimiter(2);
        readonly Site site;
        /// <summary>
        /// True from the start of PopupPhoto until its animation ends, and during each swipe.
        /// OnBackPressed sets it and never clears it, so later back presses do nothing.
        /// </summary>
        bool animating;
        ButtonView2 btnSave;
        ButtonView2 btnHero;
        /// <summary>
        /// The load in progress for the current photo. Load callbacks compare their own token with
        /// this field, so results for a photo that has since been replaced are dropped.
        /// </summary>
        ProcessCancelToken cancelToken;

        public PhotoViewer(Site site)
        {
            InitializeComponent();
            this.site = site;
            // The prev/next grids are shown only on UWP. On other platforms the user moves between
            // photos by swiping.
            GrdPrev.IsVisible = GrdNext.IsVisible = Device.RuntimePlatform == Device.UWP;

            // The Save and Hero buttons are stacked at the top right, with top margins of 65 and
            // 120.
            if (User.MyAdminSites.Contains(Admin.SiteIdSuper))
			{
                btnSave = new ButtonView2
                {
                    HorizontalOptions = LayoutOptions.End,
                    VerticalOptions = LayoutOptions.Start,
                    WidthRequest = 80,
                    HeightRequest = 40,
                    Margin = new Thickness(0,65,10,0),
                    CornerRadius = 20,
                    BackgroundColor = WikiColor.Black,
                    Text = AppResources.Button_Save,
                    TextColor = Xamarin.Forms.Color.White,
                    FontSize = WikiFont.Tiny,
                    HoverColor = Color.FromHex("#22ffffff"),
                    PressedColor = Color.FromHex("#44ffffff")
                };
                btnSave.Clicked += BtnSave_Clicked;
                GrdBack.Children.Add(btnSave);

                btnHero = new ButtonView2
                {
                    HorizontalOptions = LayoutOptions.End,
                    VerticalOptions = LayoutOptions.Start,
                    WidthRequest = 80,
                    HeightRequest = 40,
                    Margin = new Thickness(0, 120, 10, 0),
                    CornerRadius = 20,
                    BackgroundColor = WikiColor.Black,
                    Text = "Hero",
                    TextColor = Xamarin.Forms.Color.White,
                    FontSize = WikiFont.Tiny,
                    HoverColor = Color.FromHex("#22ffffff"),
                    PressedColor = Color.FromHex("#44ffffff")
                };
                btnHero.Clicked += BtnHero_Clicked;
                GrdBack.Children.Add(btnHero);
            }
            else
			{
                if (btnSave != null)
                    GrdBack.Children.Remove(btnSave);
                if (btnHero != null)
                    GrdBack.Children.Remove(btnHero);
            }
        }

        /// <summary>
        /// Marks the shown photo as the site's hero. It posts the site id, photo id, Temp=5 and the
        /// account id on a background task, so the UI thread is not blocked by the request.
        /// </summary>
        void BtnHero_Clicked(object sender, EventArgs e)
        {
            if (BindingContext is SitePhotoViewModel vm)
            {
                var post = new List<PostData>
                {
                    new PostData(PostDataKeys.SiteId, vm.SitePhoto.SiteId),
                    new PostData(PostDataKeys.PhotoId, vm.SitePhoto.Id),
                    new PostData(PostDataKeys.Temp, 5)
                };
                User.PostAccountId(post);
                Task.Run(() =>
                {
                    // Only an empty reply string counts as success. Any other reply text shows the
                    // failure toast.
                    if (Downloader.PostToString(WikiSettings.UrlHeader + WikiApiEndpoints.Sites.SetSiteHero, post) == "")
                        Database.Heroes.Open(true, () =>
                        {
                            // The local hero cache is written first, so that ReloadHero on the
                            // details view can pick up the new hero.
                            Database.Heroes.InsertHero(new SiteHero // update cache
                            {
                                SiteId = vm.SitePhoto.SiteId,
                                PhotoId = vm.SitePhoto.Id,
                                File = vm.SitePhoto.File
                            });
                            // UI work runs on the main thread, because this code runs inside
                            // Task.Run.
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                SiteDetailsView.Current?.ReloadHero();
                                Toast.Show(MainPageView.Current, AppResources.Toast_HeroSet);
                            });
                        });
                    else
                        Device.BeginInvokeOnMainThread(() => Toast.Show(MainPageView.Current, AppResources.Toast_HeroSetFailed));
                });
            }
        }

        /// <summary>
        /// Ignored while any animation runs. Otherwise it fades out and slides down 300 units over
        /// 250 ms, then detaches from the parent grid and BackStack and refreshes the thumb scores.
        /// </summary>
        public void OnBackPressed()
        {
			if (!animating)
			{
                animating = true;
                ViewMotion.Animate(this, "Hide", x =>
                {
                    Opacity = 1 - x;
                    TranslationY = MathEx.Lerp(0, 300, x, Easing.SinIn);
                }, 250, () =>
                {
                    (Parent as Grid)?.Children.Remove(this);
                    BackStack.Remove(this);
                    SiteDetailsView.Current?.ReloadThumbScores();
                });
            }
        }

        /// <summary>
        /// Precondition: the view must already be a child of a Grid, because that Grid's size is
        /// the target area. startPos is the thumbnail's position and becomes the starting
        /// translation of AnimPhoto.
        /// </summary>
        public void PopupPhoto(SitePhotoViewModel photoVM, WebImageView image, Point startPos)
		{
            animating = true;
            BackStack.Add(this);
            // This assignment starts loading the photo in OnBindingContextChanged.
            BindingContext = photoVM;

            var Parent = this.Parent as Grid;
            var startSize = new Size(image.Width, image.Height);

            // Setup.
            AnimPhoto.TranslationX = startPos.X;
            AnimPhoto.TranslationY = startPos.Y;
            AnimPhoto.WidthRequest = startSize.Width;
            AnimPhoto.HeightRequest = startSize.Height;
            // AnimPhoto is the copy that flies into place. ScrPhoto gets the same image, so it has
            // content when it is revealed.
            AnimPhoto.Image = image.Image;
            ScrPhoto.ImageView.Image = image.Image;
            ScrPhoto.ImageView.HorizontalOptions = LayoutOptions.Start;
            ScrPhoto.ImageView.VerticalOptions = LayoutOptions.Start;
            ScrPhoto.ImageView.WidthRequest = ScrPhoto.Width;
            ScrPhoto.ImageView.HeightRequest = ScrPhoto.Height;

            // Calculate target size/position.
            var width = Parent.Width;
            var height = Parent.Height;
            var left = 0.0;
            var top = 0.0;
            // Fits the image inside the parent, keeping its aspect ratio. With no image, the
            // target is the whole parent. Example: parent 400x800 (aspect 0.5) and image 1000x500
            // (ratio 2) take the else branch, so height is 400/2=200 and top is (800-200)/2=300.
            if (image.Image != null)
            {
                var size = Bitmaps.GetSize(image.Image);
                var ratio = size.Width / size.Height;
                var aspect = Parent.Width / Parent.Height;
                // A ratio below the parent aspect means a relatively taller image. Its width
                // shrinks to fit the height and it is centred horizontally.
                if (ratio < aspect)
                {
                    width = height * ratio;
                    left = (Parent.Width - width) * 0.5;
                }
                else
                {
                    height = width / ratio;
                    top = (Parent.Height - height) * 0.5;
                }
            }

            // Animate.
            ViewMotion.Animate(this, "Image", x =>
            {
                // The background reaches full black at the halfway point of the animation (x=0.5).
                GrdBack.BackgroundColor = new Color(0, 0, 0, Math.Min(1, x * 2));
                if (Device.RuntimePlatform != Device.Android)
                    ViewMotion.ClipTime(x, 0.6, 1, z => AnimBox.Opacity = z);
                // The photo moves and resizes only during the 0.2–1 part of the 350 ms.
                ViewMotion.ClipTime(x, 0.2, 1, z =>
                {
                    AnimPhoto.TranslationX = MathEx.Lerp(startPos.X, left, z, Easing.SinInOut);
                    AnimPhoto.TranslationY = MathEx.Lerp(startPos.Y, top, z, Easing.SinInOut);
                    AnimPhoto.WidthRequest = MathEx.Lerp(startSize.Width, width, z, Easing.SinInOut);
                    AnimPhoto.HeightRequest = MathEx.Lerp(startSize.Height, height, z, Easing.SinInOut);
                });
            }, 350, () =>
            {
                // Sets the exact target values in one batch, whatever the last animation frame
                // left behind.
                AnimPhoto.BatchBegin();
                AnimPhoto.TranslationX = left;
                AnimPhoto.TranslationY = top;
                AnimPhoto.WidthRequest = width;
                AnimPhoto.HeightRequest = height;
                AnimPhoto.BatchCommit();
                animating = false;
                // animating is cleared first because ShowHideDetails ignores calls while it is
                // set. This call then toggles the details panel.
                ScrPhoto_OnTapped(null, 0, 0);
                ScrPhoto.IsVisible = true;
                // The temporary AnimBox and AnimPhoto are removed 100 ms after ScrPhoto is made
                // visible, so ScrPhoto is already showing underneath them.
                TaskEx.DelayRun(100, () =>
                {
                    GrdBack.Children.Remove(AnimBox);
                    GrdBack.Children.Remove(AnimPhoto);
                });
            });
        }

        /// <summary>
        /// Runs on every photo change. It cancels and drops the previous load token, clears the
        /// shown image, updates prev/next and starts a two-stage load: the thumbnail from the
        /// region's file DB or URL, then the full photo.
        /// </summary>
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
 
            if (cancelToken != null)
            {
                cancelToken.Canceled = true;
                cancelToken = null;
            }
            ScrPhoto.ImageView.Image = null;

            if (BindingContext is SitePhotoViewModel photoVM)
            {
                var photoIndex = GetPhotoIndex(photoVM.SitePhoto);
                // Example: with 5 photos, index 4 disables Next and index 0 disables Prev. A photo
                // that is not found gets index Count, which disables Next.
                GrdNext.IsEnabled = photoIndex + 1 < site.PhotosByTime.Count;
                GrdPrev.IsEnabled = photoIndex > 0;
                GrdNext.Opacity = GrdNext.IsEnabled ? 1 : 0.2;
                GrdPrev.Opacity = GrdPrev.IsEnabled ? 1 : 0.2;

                ActWheel.IsActive = true;
                Task.Run(() => // Loading thumb behind.
                {
                    var token = cancelToken = new ProcessCancelToken();
                    var fileDB = FileDB.GetFileDB(Region.List.Find(site.Region).FileDBName);
                    Bitmaps.FromDBOrUrl(photoVM.RemoteThumb, photoVM.LocalThumb,
                                        fileDB, processLimiter, token, (thumb, t1) =>
                    {
                        // The thumbnail is used only if no newer load has replaced cancelToken and
                        // this load was not cancelled.
                        if (cancelToken == t1 && !t1.Canceled)
                        {
                            ScrPhoto.ImageView.Image = thumb;
                            ScrPhoto.SetImage(ScrPhoto.ImageView, true);
                            // A new token is issued for the full-photo stage, so the thumbnail
                            // token no longer matches the field.
                            token = cancelToken = new ProcessCancelToken();
                            Task.Run(() => Bitmaps.FromFileOrUrl(photoVM.RemotePhoto, photoVM.LocalPhoto,
                                                                 photoVM.PhotoCache, processLimiter, token, (photo, t2) =>
                            {
                                if (cancelToken == t2 && !t2.Canceled)
                                {
                                    // The wheel stops once the full-photo stage ends, even if no
                                    // photo came back. In that case the thumbnail stays on screen.
                                    ActWheel.IsActive = false;
                                    if (photo != null)
                                    {
                                        ScrPhoto.ImageView.Image = photo;
                                        ScrPhoto.SetImage(ScrPhoto.ImageView, false);
                                    }
                                }
                            }));
                        }
                    });
                });
            }
        }

        void ScrPhoto_SizeChanged(object sender, EventArgs e)
        {
            // Refits only when no animation is running, so the sizing during PopupPhoto is left
            // alone.
            if (!animating && ScrPhoto.ImageView.Image == null) // No photo found, so fit thumb to holder.
            {
                ScrPhoto.ImageView.WidthRequest = ScrPhoto.Width;
                ScrPhoto.ImageView.HeightRequest = ScrPhoto.Height;
            }
        }

		void ScrPhoto_OnTapped(PhotoPannerView panner, double x, double y)
		{
            ShowHideDetails();
		}

        /// <summary>
        /// With hide=true the panel is forced hidden. With false it toggles: a panel at
        /// TranslationY 0 (shown) gets hidden, otherwise it is shown. Calls are skipped while the
        /// viewer animates or a TranslateTo is still running on the details grid.
        /// </summary>
        void ShowHideDetails(bool hide = false)
        {
            if (!animating && !GrdDetails.AnimationIsRunning("TranslateTo"))
            {
                if (!hide)
                    hide = GrdDetails.TranslationY == 0;
                // Hidden offsets are the details grid's own height, and 65 for the back button and
                // the prev/next grids.
                GrdDetails.TranslateToX(0, hide ? GrdDetails.Height : 0, 250, Easing.SinOut);
                GrdBackButton.TranslateToX(hide ? -65 : 0, 0, 250, Easing.SinOut);
                GrdPrev.TranslateToX(0, hide ? -65 : 0, 250, Easing.SinOut);
                GrdNext.TranslateToX(0, hide ? -65 : 0, 250, Easing.SinOut);
            }
        }

		void ButtonImage_Clicked(object sender, EventArgs e)
        {
            OnBackPressed();
        }

        /// <summary>
        /// Linear search by Id. For a null or unlisted photo it returns Count, which callers treat
        /// as past the end.
        /// </summary>
        int GetPhotoIndex(SitePhoto photo)
        {
            if (photo != null)
                for (var i = 0; i < site.PhotosByTime.Count; ++i)
                    if (site.PhotosByTime[i].Id == photo.Id)
                        return i;
            return site.PhotosByTime.Count;
        }

        void ScrPhoto_OnSwipe(bool next)
        {
            var vm = BindingContext as SitePhotoViewModel;
            var index = GetPhotoIndex(vm.SitePhoto);
            // && binds tighter than ||, so each direction has its own bounds check. Example: Next
            // at index 2 of 3 photos does nothing.
            if (next && index + 1 < site.PhotosByTime.Count || !next && index > 0)
                SwipeToPhoto(next, site.PhotosByTime[index + (next ? 1 : -1)]);
        }

        void SwipeToPhoto(bool next, SitePhoto sitePhoto)
        {
            MainPageView.Current.IsEnabled = false; // To catch refresh queue rebuilding.

            // Duration is a quarter of the width, clamped to 150–250 ms. A width of 800 gives 200
            // ms, 400 gives 150 ms and 1200 gives 250 ms.
            var speed = (uint)Math.Max(150, Math.Min((int)(Width * 0.25), 250));
            animating = true;

            var x1 = ScrPhoto.TranslationX;
            // Slides half a width toward the swipe direction while fading out, then jumps to the
            // opposite side and slides back to 0 while fading in.
            var x2 = next ? -Width / 2 : Width / 2;
            ViewMotion.Animate(this, "Image", x =>
            {
                ScrPhoto.TranslationX = MathEx.Lerp(x1, x2, x, Easing.SinIn);
                ScrPhoto.Opacity = 1 - x;
            }, speed, () =>
            {
                ScrPhoto.TranslationX = next ? Width / 2 : -Width / 2;
                var region = Region.List.Find(site.Region);
                // Swapping the view model between the two halves starts the next photo's load
                // while ScrPhoto is invisible.
                BindingContext = new SitePhotoViewModel(sitePhoto, region);

                var x3 = next ? Width / 2 : -Width / 2;
                ViewMotion.Animate(this, "Image", x =>
                {
                    ScrPhoto.TranslationX = MathEx.Lerp(x3, 0, x, Easing.SinOut);
                    ScrPhoto.Opacity = x;
                }, speed, () =>
                {
                    // Re-enables the main page only after the slide-in ends.
                    animating = false;
                    MainPageView.Current.IsEnabled = true;
                });
            });
        }

        void ScrPhoto_OnZoom(double zoom, double oldZoom)
        {
            // Zooming in past 0.25 hides the details if they are shown. Zooming back out to
            // exactly 0 shows them again.
            if (oldZoom < zoom && zoom > 0.25)
            {
                if (GrdDetails.TranslationY == 0)
                    ShowHideDetails(true);
            }
            else if (oldZoom > zoom && zoom == 0)
            {
                if (GrdDetails.TranslationY > 0)
                    ShowHideDetails(false);
            }
        }

        void ScrPhoto_OnDoubleTapped(PhotoPannerView arg1, double x, double y)
        {
            ScrPhoto.ZoomInOut(x, y);
        }

        void ContentView_SizeChanged(object sender, EventArgs e)
        {
            // Pushes the back button below the top safe inset and sizes the bottom row to the
            // bottom inset.
            var safe = Display.GetSafeZone();
            GrdBackButton.Margin = new Thickness(0, safe.Top, 0, 0);
            RowSafeArea.Height = new GridLength(safe.Bottom);
        }

        void BtnSave_Clicked(object sender, EventArgs e)
        {
            // On UWP the remote photo URL is opened. Elsewhere the image currently in the panner
            // is saved, which is the thumbnail if the full photo has not loaded.
            if (Device.RuntimePlatform == Device.UWP)
			{
                if (BindingContext is SitePhotoViewModel vm)
                    Launcher.OpenUrl(vm.RemotePhoto);
            }
            else
                Photo.SaveToGallery(string.Empty, ScrPhoto.GetImageView().Image);
        }

        void BtnNext_Clicked(object sender, EventArgs e)
        {
            ScrPhoto_OnSwipe(true);
        }

        void BtnPrev_Clicked(object sender, EventArgs e)
        {
            ScrPhoto_OnSwipe(false);
        }

        /// <summary>
        /// Applies edited text only when the viewer is showing the photo with the same Id as
        /// contentVM. Otherwise it does nothing.
        /// </summary>
        public void UpdatePhotoText(SitePhotoViewModel contentVM)
        {
            var photoVM = BindingContext as SitePhotoViewModel;
            if (photoVM != null && photoVM.Id == contentVM.Id)
			{
                photoVM.SitePhoto.Text = contentVM.Text; // Will refresh ContentEditView.
                photoVM.RefreshContent(); // ContentEditView label already updated in ContentUserView, so force re-update.
            }
        }
    }
}
