/*
 * A popup panel previews a photo and lets the user mirror it, rotate it (new photos only) and edit
 * its caption. It then posts the photo as a new site photo or saves a changed caption on an
 * existing one. PopupPhoto must be called first: it stores the target view, site, image and view
 * model, pushes the panel on the back stack and slides it in once the view has a width. A shared
 * animating flag makes the back, mirror, rotate and post handlers return early while a transition
 * runs. Posting a new photo writes the full image and a clipped thumbnail, inserts a database row,
 * hands the photo to the photos view and uploads it in the background.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Extensions;
using BravaLin.Localization;
using BravaLin.Models.Core;
using BravaLin.Models.Core.Portables.MetaDataReader;
using BravaLin.Models.Databases;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static BravaLin.Models.Core.ViewMotion;

namespace BravaLin.Views.SiteDetails
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PhotoPreviewView : ContentView, IBackable
    {
        /// <summary>
        /// animating is true during the slide-in, the slide-out and the mirror and rotate
        /// animations. newPhoto is true when PopupPhoto gets no view model, which switches posting
        /// from insert to caption update.
        /// </summary>
        bool animating, newPhoto = true;

        SitePhotosView photoView;
        Site site;
        /// <summary>
        /// The first image stays assigned to ImgPhoto.Image. Mirror and rotate swap bmp for a
        /// transformed copy, and they destroy the replaced copy only when it is not the displayed
        /// image.
        /// </summary>
        object bmp;
        SitePhotoViewModel photoVM;

        Action _goBackCallback;

        /// <summary>
        /// This row height is subtracted from the view height to get the room left for the photo.
        /// </summary>
        double RowHeight => GrdHolder.RowDefinitions[1].Height.Value;

        string metadata;

        public PhotoPreviewView(Action goBackCallback = null)
        {
            InitializeComponent();

            _goBackCallback = goBackCallback;

            TxtTitle.Keyboard = Keyboard.Create(KeyboardFlags.CapitalizeSentence | KeyboardFlags.Spellcheck | KeyboardFlags.Suggestions);
        }

        void BtnBack_Clicked(object sender, EventArgs e)
        {
            OnBackPressed();
        }

        public void OnBackPressed()
        {
            if (animating)
                return;

            animating = true;

            // The panel slides down by its own height over 250 ms. Only when that ends is it
            // removed from its parent grid and the back stack and the callback run. animating is
            // not reset because the panel is discarded.
            ViewMotion.Animate(this, "Popup", x => GrdBack.TranslationY = MathEx.Lerp(0, Height, x, Easing.SinIn), 250, () =>
            {
                (Parent as Grid)?.Children.Remove(this);
                BackStack.Remove(this);

                _goBackCallback?.Invoke();
            });
        }

        public void PopupPhoto(SitePhotosView photoView, Site site, object src, SitePhotoViewModel photoVM)
        {
            animating = true;

            BackStack.Add(this);

            var set = (ImageSet)src;

            this.photoView = photoView;
            this.site = site;
            bmp = set.Photo;
            this.photoVM = photoVM;
            // An existing photo comes with its view model, so null marks a fresh photo to be
            // posted.
            newPhoto = photoVM == null;

            // string.Join needs a non-null list.
            set.Info ??= new List<string>();

            metadata = string.Join(", ", set.Info);

            // Rotation is only offered for new photos.
            BtnRotate.IsVisible = newPhoto;

            ResizePhoto();
        }

        async void ResizePhoto()
        {
            // Width stays -1 until the view is first laid out, so this polls every 5 ms before
            // sizing against real dimensions.
            while (Width == -1)
                await Task.Delay(5);

            Device.BeginInvokeOnMainThread(() =>
            {
                ContentView_SizeChanged(null, null);
                GrdHolder.TranslateToX(0, 0, 250, Easing.SinOut);
                GrdBack.FadeToX(1, 250, Easing.Linear);

                // This clears animating once the 250 ms slide and fade have finished.
                TaskEx.DelayRun(250, () => animating = false);
            });
        }

        /// <summary>
        /// The photo is fitted to the width, then capped by the height left above the row. For
        /// example, a 4000x3000 bitmap (ratio 1.333) in a 360 wide view gives 360x270, but with
        /// only 200 available it becomes 266.7x200. View rotation and scale are reset because bmp
        /// already holds earlier edits.
        /// </summary>
        void ContentView_SizeChanged(object sender, EventArgs e)
        {
            if (bmp != null)
            {
                ImgPhoto.Rotation = 0;
                ImgPhoto.Image = bmp;
                bmp.GetSize(out var w, out var h);
                var ratio = (double)w / h;
                var wp = Width;
                var hp = wp / ratio;
                if (hp > Height - RowHeight)
                {
                    hp = Height - RowHeight;
                    wp = hp * ratio;
                }
                ImgPhoto.WidthRequest = wp;
                ImgPhoto.HeightRequest = hp;
                ImgPhoto.Scale = 1;
            }
        }

        void BtnMirror_Clicked(object sender, EventArgs e)
        {
            if (animating)
                return;

            animating = true;

            // The mirror runs as two 90 degree turns about the Y axis, the first to edge-on and
            // the second onward to the flipped side. A value of 360 wraps to 0 after each step,
            // and bmp is then replaced by a mirrored copy.
            new MyAnimation(x => ImgPhoto.RotationY = x, ImgPhoto.RotationY, ImgPhoto.RotationY + 90).Commit(ImgPhoto, "Mirror", FrameRate, 250, Easing.SinIn, () =>
            {
                if (ImgPhoto.RotationY == 360)
                    ImgPhoto.RotationY = 0;

                new MyAnimation(x => ImgPhoto.RotationY = x, ImgPhoto.RotationY, ImgPhoto.RotationY + 90).Commit(ImgPhoto, "Mirror", FrameRate, 250, Easing.SpringOut, () =>
                {
                    if (ImgPhoto.RotationY == 360)
                        ImgPhoto.RotationY = 0;

                    animating = false;

                    var img = bmp.Mirror();
                    if (ImgPhoto.Image != bmp)
                        bmp.Destroy();
                    bmp = img;
                });
            });
        }

        void BtnRotate_Clicked(object sender, EventArgs e)
        {
            if (animating)
                return;

            animating = true;

            // The rotation shrinks the image to half size, turns it 90 degrees with a spring, then
            // scales it back.
            new MyAnimation(x => ImgPhoto.Scale = x, ImgPhoto.Scale, 0.5).Commit(ImgPhoto, "Rotate", FrameRate, 250, Easing.SinIn, () =>
            {
                new MyAnimation(x => ImgPhoto.Rotation = x, ImgPhoto.Rotation, ImgPhoto.Rotation + 90).Commit(ImgPhoto, "Rotate", FrameRate, 300, Easing.SpringOut, () =>
                {
                    if (ImgPhoto.Rotation == 360)
                        ImgPhoto.Rotation = 0;

                    // At 90 or 270 degrees the image's width and height swap on screen, so the
                    // scale fits its height into the view width and its width into the free
                    // height. For example, 360x270 in a 360 wide view with 500 free gives
                    // min(1.333, 1.389) = 1.333.
                    var scale = Math.Min(Width / ImgPhoto.Height, (Height - RowHeight) / ImgPhoto.Width);
                    var final = ImgPhoto.Rotation == 0 || ImgPhoto.Rotation == 180 ? 1 : scale;

                    new MyAnimation(x => ImgPhoto.Scale = x, 0.5, final).Commit(ImgPhoto, "Rotate", FrameRate, 250, Easing.SpringOut, () =>
                    {
                        animating = false;

                        // The bitmap that is posted is replaced by a rotated copy to follow the
                        // on-screen rotation.
                        var img = bmp.RotateX90(1);
                        if (ImgPhoto.Image != bmp)
                            bmp.Destroy();
                        bmp = img;
                    });
                });
            });
        }

        void BtnPost_Clicked(object sender, EventArgs e)
        {
            if (animating)
                return;

            // The buttons are blocked during posting and are re-enabled only when the caption is
            // rejected.
            BtnRotate.InputTransparent = true;
            BtnPost.InputTransparent = true;

            var title = TxtTitle.Text.ToSafeText(false);

            // Length is measured after HTML encoding, so escaped characters count toward
            // MaxLength.
            if (title.LengthHtmlEncoded() > TxtTitle.MaxLength)
            {
                TxtTitle.FlashError(string.Format(AppResources.FlashError_TextTooLong, AppResources.Lbl_Description));
                TxtTitle.Focus();

                BtnRotate.InputTransparent = false;
                BtnPost.InputTransparent = false;

                return;
            }

            SitePhoto photo;

            if (newPhoto)
            {
                // One timestamp serves as both the photo time and its file name.
                var time = Time.NowUTC;

                photo = new SitePhoto
                {
                    Id = 0,
                    SiteId = site.SafeId,
                    UserId = User.Me.Id,
                    User = User.Me,
                    Admin = site.Loader?.IsAdmin(User.Me.Id) == true,
                    Time = time,
                    Text = title,
                    File = time + ".jpg",
                    Ups = 0,
                    Downs = 0,
                    Metadata = metadata
                };
            }
            else
            {
                photo = photoVM.SitePhoto;

                // An unchanged caption just closes the panel without saving.
                if (photo.Text == title)
                {
                    OnBackPressed();
                    return;
                }

                photo.Text = title;
            }

            Device.BeginInvokeOnMainThread(() =>
            {
                if (newPhoto)
                {
                    // The full-size image is encoded, then written under photos/ on a worker
                    // thread. A failed write is ignored.
                    bmp.ToFileBytes(true, photoBytes =>
                    {
                        Task.Run(() =>
                        {
                            try
                            {
                                FileLoader.WriteBytesToFile("photos/" + photo.File, false, photoBytes, 0, photoBytes.Length);
                            }
                            catch (Exception)
                            {
                                // The photo is still posted and uploaded from photoBytes.
                            }

                            Device.BeginInvokeOnMainThread(() =>
                            {
                                // The thumbnail is clipped on the main thread and written to the
                                // site region's file database. The photo then takes a new negative
                                // id from the photos table and is inserted.
                                bmp.ClipImage(SitePhoto.ThumbWidth, SitePhoto.ThumbHeight).ToFileBytes(true, thumbBytes =>
                                {
                                    Task.Run(() =>
                                    {
                                        FileDB.GetFileDB(Region.List.Find(site.Region).FileDBName).WriteFile(photo.File, thumbBytes);

                                        Database.Photos.Open(() => { photo.Id = Database.Photos.GetNewNegativeId(); Database.Photos.Insert(photo); });

                                        Device.BeginInvokeOnMainThread(() =>
                                        {
                                            // Back on the main thread, the photo is shown, the
                                            // panel closes, the photo is queued with the uploader
                                            // and uploaded with the full-size bytes.
                                            photoView.PostPhoto(photo);
                                            OnBackPressed();
                                            SiteContentUploader.Add(photo);
                                            Task.Run(() => photo.Upload(true, photoBytes));
                                        });
                                    });
                                });
                            });
                        });
                    });
                }
                else
                {
                    // A changed caption is saved on the phone and sent to the server, and the
                    // panel closes.
                    photoVM.RefreshContent();
                    OnBackPressed();
                    // The database update and upload run off the main thread.
                    Task.Run(() => { Database.Photos.Open(true, () => Database.Photos.Update(photo)); photo.Upload(true, null); });
                }
            });
        }
    }
}
