/*
 * A popup for writing a new site review or editing an existing comment. The constructor registers
 * the popup on the back stack, fills the editor and fades and scales the popup in before focusing
 * the text box. Done checks the text length, then either posts a new comment or saves an edit. A
 * new comment is stored locally with a negative id and queued for upload, while an edit either
 * updates the local row or is uploaded. Closing runs the disappear animation, which then removes
 * the popup from the back stack and the main page.
 */
using System;
using System.Threading.Tasks;
using BravaLin.Common.Extensions;
using BravaLin.Common.Enums;
using BravaLin.Localization;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Views.Core;
using BravaLin.Models.Core;
using BravaLin.Views.Pages;
using BravaLin.Views.Pages._3SiteDetails.Views;
using BravaLin.Views.MainPage;
using BravaLin.Models.Core;
using BravaLin.Views.Core;
using BravaLin.Models.Wiki;
using System.Collections.Generic;

namespace BravaLin.Views.SiteDetails {

	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class WriteReview : ContentView, IBackable {

		readonly bool
			IsNew;
		readonly SiteCommentViewModel
			commentViewModel;
		readonly SiteCommentsView
			commentView;
		GuidelinesPreviewView
			GuidePreview;
		/// <summary>
		/// The text the editor opened with; closing compares against it to decide on confirmation,
		/// and an edit compares against it to see whether anything changed.
		/// </summary>
		readonly string
			originalText = "";

		public WriteReview(SiteCommentViewModel viewmodel = null, SiteCommentsView view = null, string comment = "", bool IsNew = true) {
			InitializeComponent();
			try {
                BackStack.Add(this);

                if (viewmodel != null)
					commentViewModel = viewmodel;

                if (view != null)
					commentView = view;

                this.IsNew = IsNew;
                LblTitle.Text = IsNew ? AppResources.SiteDetails_WriteReview_Title1 : AppResources.SiteDetails_WriteReview_Title2;
                originalText = comment;
                TxtComment.Text = comment;

                // Android waits 100 ms before the appear animation starts; other platforms start
                // at once.
                TaskEx.DelayRun(Device.RuntimePlatform == Device.Android ? 100 : 0, () => {
                    ViewMotion.Animate(this, "Appear", x => {
                        // Over 250 ms x goes from 0 to 1, so the backdrop reaches 75% black and
                        // the popup settles from scale 1.1 down to 1.
                        BackgroundColor = Color.FromRgba(0, 0, 0, x * 0.75);
                        GrdPopup.Opacity = x;
                        GrdPopup.Scale = MathEx.Lerp(1.1, 1, x, Easing.SinOut);
                    }, 250, () => {
                        try {
                            // The editor gets focus 200 ms after the appear animation ends.
                            TaskEx.DelayRun(200, () => {
                                TxtComment.Focus();
                            });

                        } catch (Exception e) {
                            WikiAppCenter.LogError(e, new Dictionary<string, string>() { { "Class", "WriteReview" } });
                        }
                    });
                });
            } catch (Exception e) {
                WikiAppCenter.LogError(e, new Dictionary<string, string>() { { "Class", "WriteReview" } });
            }
		}

		void BtnBack_Clicked (object sender, EventArgs e) {
			// Closing asks for confirmation only when more than 10 characters were changed. Only
			// Ok (Yes) closes the popup.
			if (TxtComment.Text != null && TxtComment.Text.Length > 10 && TxtComment.Text != originalText)
				PopupBox.Question(MainPageView.Current, AppResources.PopupBox_Title_Cancel, AppResources.PopupBox_Message_CancelQuestion, _cancel: AppResources.Button_Back, _ok: AppResources.Button_Yes, _transition: PopupBoxTransition.None, _callback: (PopupBox b, int w, string t) => {
					// Any other button leaves the popup open with the text intact.
					if (w == PopupBox.Ok)
						OnBackPressed();
				});
			else
				OnBackPressed();
		}
		/// <summary>
		/// Reverses the appear animation, with alpha falling from 0.75 to 0 and scale from 1 to
		/// 0.9; only when it finishes is the view dropped from BackStack and the main page.
		/// </summary>
		public void OnBackPressed () {
			ViewMotion.Animate(this, "Disappear", x => {
				BackgroundColor = Color.FromRgba(0, 0, 0, 0.75 - x * 0.75);
				GrdPopup.Opacity = 1 - x;
				GrdPopup.Scale = MathEx.Lerp(1, 0.9, x, Easing.SinIn);
			}, 250, () => {
				BackStack.Remove(this);
				MainPageView.Current.RemovePopupView(this, true);
			});
		}
		void ContentView_SizeChanged (object sender, EventArgs e) { }
		void BtnDone_Clicked (object sender, EventArgs e) {
			// Length is checked after trimming, so "  good  " counts as 4 characters and is
			// rejected. The maximum is checked on the HTML-encoded length, so text under MaxLength
			// can still fail once encoded.
			if (TxtComment.Text != null && TxtComment.Text.Trim().Length < 10)
				TxtComment.FlashError(AppResources.FlashError_ReviewTooShort);
			else if (TxtComment.Text.LengthHtmlEncoded() > TxtComment.MaxLength) {
				TxtComment.FlashError(string.Format(AppResources.FlashError_TextTooLong, AppResources.Lbl_Text));
				TxtComment.Focus();
			} else {
				// The grid stays disabled while posting or saving, which blocks repeated taps on
				// Done.
				GrdPopup.IsEnabled = false;
				if (IsNew) PostReview(TxtComment.Text);
				else SaveComment(originalText, TxtComment.Text);
			}
		}
		public void PostReview (string text) {
			if (commentView != null) {
				Site site = commentView.BindingContext as Site;

                if (site != null) {
                	int siteId = site.SafeId;
					bool admin = site.Loader.IsAdmin(User.Me.Id);
					// If sanitizing leaves nothing, the grid is re-enabled so the user can keep
					// editing.
					text = text.ToSafeText(true, true);

					if (text.Length > 0) 
						Post(siteId, admin, text);
					else 
						GrdPopup.IsEnabled = true;
				}
			} else {
				GrdPopup.IsEnabled = false;
			}
		}
		void Post (int siteId, bool admin, string text) {
			SiteComment comment = new SiteComment() {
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
			// The database insert runs off the UI thread, and the list update and upload queueing
			// are marshalled back to the main thread. The popup starts closing without waiting for
			// the insert.
			Task.Run(() => {
				Database.Comments.Open(() => {
					// The negative id marks a comment that exists only locally; SaveComment relies
					// on this to choose a database update over an upload.
					comment.Id = Database.Comments.GetNewNegativeId();
					Database.Comments.Insert(comment);
				});
				Device.BeginInvokeOnMainThread(() => {
					commentView.PostComment(comment);
					SiteContentUploader.Add(comment);
				});
			});
			OnBackPressed();
		}
		bool SaveComment (string originalText, string txt) {
            var text = txt.ToSafeText(true, true);
            if (text.Length == 0) {
                GrdPopup.IsEnabled = true;
                return false;
            }
            // Unchanged text closes the popup and returns true without saving anything.
            if (text != originalText) {
                var wheel = PopupBox.Wheel(MainPageView.Current, AppResources.PopupBox_Message_PleaseWait);
                // The model takes the new text before saving; on failure it is reset to
                // originalText.
                commentViewModel.SiteComment.Text = text;
                Task.Run(async () => {
					// A comment still being uploaded cannot be edited, so the save reports
					// failure.
					bool success = !SiteContentUploader.IsUploading(commentViewModel.SiteComment);
                    if (success && commentViewModel.SiteComment.Id < 0) {
						Database.Comments.Open(true, () => {
							Database.Comments.Update(commentViewModel.SiteComment);
						});
					} else if (success)
						success = commentViewModel.SiteComment.Upload(false);
					await TaskEx.WaitForMainThread(() => {
						wheel.Hide();
						if (success) {
							commentViewModel.RefreshContent();
							commentView?.RefreshComment(commentViewModel);
							OnBackPressed();
						} else {
							commentViewModel.SiteComment.Text = originalText;
							GrdPopup.IsEnabled = true;
							PopupBox.Message(MainPageView.Current, AppResources.PopupBox_Title_Sorry, AppResources.PopupBox_Message_CommentNotAbleToBeUpdated + "\n" + AppResources.PopupBox_Message_TryAgainLater);
						}
					});

				});
			} else if (text == originalText) {
                OnBackPressed();
            }
            return true;
        }
        async void BtnPaste_Clicked(object sender, EventArgs e) {
			// Clipboard text is appended to the end of the editor, not inserted at the cursor.
			TxtComment.Text += await Clipboard.GetTextAsync();
		}

        void SpnGuideline_Clicked(object sender, EventArgs e) {
            // The preview is created, added hidden and kept on first use, then reused on later
            // taps.
            if (GuidePreview == null) {
                GuidePreview = new GuidelinesPreviewView();
                MainPageView.Current.AddPopupView(GuidePreview);
                GuidePreview.IsVisible = false;
            }
            GuidePreview.SlideIn();
        }
    }
}
