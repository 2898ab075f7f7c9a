/*
 * Shows a popup for writing a new site review or editing an existing one. The constructor puts the
 * popup on the back stack, fills in the title and text, and plays a scale-in animation. Done
 * checks the length, disables the popup, then either posts a new comment or saves an edit. A post
 * is stored locally under a negative id, added to the comments view and queued for upload. An edit
 * updates the local row or uploads it. Every closing path runs through OnBackPressed, which
 * animates the popup out and then unregisters and removes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.ViewModels;
using BravaLin.Models.Core;
using static BravaLin.Models.Core.ViewMotion;
using BravaLin.Views.Core;
using BravaLin.Models.Sites;
using BravaLin.Models.Databases;
using BravaLin.Models.Wiki;
using BravaLin.Views.SiteDetails;

namespace BravaLin.Views.MainPage
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class WriteReview : ContentView, IBackable
    {
        /// <summary>
        /// Chooses between posting a new comment and saving an edit when Done is pressed.
        /// </summary>
        readonly bool IsNew = true;
        SiteCommentViewModel commentViewModel;

        SiteCommentsView commentView;
        
        /// <summary>
        /// Kept so an unchanged edit can close without saving, and so the view model text can be
        /// restored when an edit fails.
        /// </summary>
        string originalText = "";

        public WriteReview (SiteCommentViewModel viewmodel = null, SiteCommentsView view = null, string comment = "", bool IsNew = true)
        {
            InitializeComponent ();

            // Stays on the back stack until the completion callback in OnBackPressed removes it.
            BackStack.Add(this);

            if (viewmodel != null)
                commentViewModel = viewmodel;

            if (view != null)
                commentView = view;
         
            this.IsNew = IsNew;
            if (IsNew)
                LblTitle.Text = "Write A Review";
            else
                LblTitle.Text = "Edit Your Review";

            originalText = comment;

            TxtComment.Text = comment;

            var animation = new MyAnimation(
                v => GrdPopup.Scale = v,
                0.5, 1);
            // Focus is given to the editor only after the 250 ms spring-out animation finishes.
            animation.Commit(
                this, "Appear", ViewMotion.FrameRate, 250, Easing.SpringOut,
                () => TxtComment.Focus()
            );
            
        }

        void BtnBack_Clicked(object sender, EventArgs e)
        {
            // A draft longer than 10 untrimmed characters asks for confirmation first; null or
            // shorter text closes at once.
            if (TxtComment.Text != null && TxtComment.Text.Length > 10)
                PopupBox.Question(MainPageView.Current, "Cancel", "Are you sure you want to cancel?", "Back", "Yes", (b, w, t) => {
                    // Only "Yes" (Ok, 0) closes the popup; "Back" (Cancel, -1) keeps the draft
                    // open.
                    if (w == 0)
                        OnBackPressed();
                });
            else
                OnBackPressed();
        }

        public void OnBackPressed()
        {
            ViewMotion.Animate(this, "Disappear", x => {
                // Opacity reaches 0 once progress hits 0.8 (at 0.4 it is 0.5), while the scale
                // eases from 1 to 0.5 over the whole run.
                Opacity = 1 - Math.Min(1, x / 0.8);
                GrdPopup.Scale = MathEx.Lerp(1, 0.5, x, Easing.SinIn);
            }, 250, () => {
                BackStack.Remove(this);
                MainPageView.Current.RemovePopupView(this, true);
            });
        }

        void ContentView_SizeChanged (object sender, EventArgs e)
        {
            // Leaves 30 units of horizontal room and caps the width at 600: a width of 400 gives
            // 370, and a width of 1000 gives 600.
            GrdPopup.WidthRequest = Math.Min(Width - 30, 600);
        }

        void BtnDone_Clicked (object sender, EventArgs e)
        {
            // The limit uses trimmed length, so ten spaces followed by "hi" is rejected.
            if (TxtComment.Text.Trim().Length < 10)
            {
                TxtComment.FlashError("REVIEW TOO SHORT!");
                return;
            }

            // Stays disabled until a failure path turns it back on or the popup closes.
            GrdPopup.IsEnabled = false;

            if (IsNew)
                PostReview(TxtComment.Text);
            else
                SaveComment(originalText, TxtComment.Text);
        }

        public void PostReview(string text)
        {
            if (commentView != null)
            {
                var site = (commentView.BindingContext as SiteViewModel);
                
                if (site != null)
                {
                    var siteId = site.Site.SafeId;
                    var admin = site.Loader.IsAdmin(User.Me.Id);

                    // Sanitising can leave an empty string; the popup is then re-enabled so the
                    // user can keep editing.
                    text = text.ToSafeText(true);
                    if (text.Length > 0)
                        Post(siteId, admin, text);
                    else
                        GrdPopup.IsEnabled = true;
                }
            }
        }

        void Post(int siteId, bool admin, string text)
        {
            // Id 0 is replaced on the background thread by a new negative id before the insert.
            var comment = new SiteComment
            {
                Id = 0,
                SiteId = siteId,
                UserId = User.Me.Id,
                User = User.Me,
                Admin = admin,
                Time = Time.NowUTC,
                Text = text,
                Ups = 0,
                Downs = 0,
                LinkId = 0
            };

            Task.Run(
                () =>
                {
                    // The negative id marks a local-only comment; SaveComment later updates such
                    // rows in the database instead of uploading them.
                    Database.Comments.Open(
                        () =>
                        {
                            comment.Id = Database.Comments.GetNewNegativeId();
                            Database.Comments.Insert(comment);
                        }
                    );

                    // Runs after the insert, so the view and the uploader receive the comment with
                    // its final id.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        commentView.PostComment(comment);
                        SiteContentUploader.Add(comment);
                    });
                }
            );

            // Closes right away without waiting for the background insert.
            OnBackPressed();
        }
        
        bool SaveComment(string originalText, string txt)
        {
            // Uses the same sanitising as a new post, so the comparison below is made against
            // sanitised text.
            var comment = StringEx.ToSafeText(txt, true);
            if (comment.Length == 0)
            {
                GrdPopup.IsEnabled = true;
                return false;
            }

            // If nothing changed, no save happens and the popup simply closes.
            if (comment != originalText)
            {
                var wheel = PopupBox.Wheel(MainPageView.Current, "Please wait.");
                // Set before the background work so Upload sends the new text; it is reverted if
                // the save fails.
                commentViewModel.SiteComment.Text = comment;
                Task.Run(
                    async () =>
                    {
                        // If the uploader is currently sending this comment, the edit is treated
                        // as failed.
                        var success = !SiteContentUploader.IsUploading(commentViewModel.SiteComment);

                        // A negative id only updates the local row; otherwise the result of Upload
                        // decides success.
                        if (success && commentViewModel.SiteComment.Id < 0)
                            Database.Comments.Open(true, () => Database.Comments.Update(commentViewModel.SiteComment));
                        else if (success)
                            success = commentViewModel.SiteComment.Upload();

                        await TaskEx.WaitForMainThread(
                            () =>
                            {
                                wheel.Hide();
                                if (success)
                                {
                                    commentViewModel.RefreshContent();
                                    commentView?.UpdateCell(commentViewModel);
                                    commentView?.ReloadCells();
                                    OnBackPressed();
                                }
                                else
                                {
                                    // Restores the earlier text so the view model matches what was
                                    // last saved.
                                    commentViewModel.SiteComment.Text = originalText;
                                    GrdPopup.IsEnabled = true;
                                    PopupBox.Message(MainPageView.Current, "Sorry", "The comment was not able to be updated.\nPlease try again later.", "Ok", (b, w, t) => { });
                                }
                            }
                        );
                    }
                );
            }
            else
                OnBackPressed();

            // Returns true once a save or close has started, even if the save fails later; false
            // only for empty sanitised text.
            return true;
        }
    }
}
