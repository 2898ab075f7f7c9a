/*
 * Shows a popup editor for a site's personal note: it animates in, focuses the text box and, on
 * Done, stores the note locally and then uploads it. The constructor registers the view with
 * BackStack and fills the editor from the site's note. OnBackPressed is the way out: it animates
 * the popup away and then removes it from BackStack and the main page. Post works on a background
 * task and replaces any stored note for the account and site. It then moves to the main thread to
 * upload, and when the upload answers it closes the popup and invokes the finish callback.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Enums;
using BravaLin.Common.Extensions;
using BravaLin.Localization;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.SiteDetails
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class WritePersonalNote : ContentView, IBackable
	{
		/// <summary>
		/// Invoked with the source site after the upload callback fires; the back button path never
		/// calls it.
		/// </summary>
		private readonly Action<Site> finishCallback;
		private Site sourceSite;
		/// <summary>
		/// The text the editor opened with; the back button compares against it to decide whether
		/// to ask before discarding.
		/// </summary>
		private readonly string originalText = "";


		public WritePersonalNote(Site site, Action<Site> callback)
		{
			InitializeComponent();

			try
			{
				BackStack.Add(this);
				sourceSite = site;
				finishCallback = callback;

				LblTitle.Text = AppResources.SiteDetails_WritePersonalNote_Title;

				originalText = site.PersonalNote;
				TxtNote.Text = site.PersonalNote;

				// Android waits 100 ms before the appear animation starts; other platforms start
				// at once.
				TaskEx.DelayRun(Device.RuntimePlatform == "Android"? 100 : 0, () =>
				{
					ViewMotion.Animate(this, "Appear", (x) =>
					{
						// x runs from 0 to 1 over 200 ms; at x = 0.5 the backdrop alpha is 0.375
						// and the card is halfway through its scale from 1.1 to 1.0.
						BackgroundColor = Color.FromRgba(0, 0, 0, x * 0.75);

						GrdPopup.Opacity = x;
						GrdPopup.Scale = MathEx.Lerp(1.1, 1.0, x, Easing.SinOut);
					}, 200, () =>
					{
						try
						{
							// Focus is set a further 200 ms after the animation finishes.
							TaskEx.DelayRun(200, () =>
							{
								TxtNote.Focus();
							});
						}
						catch(Exception e)
						{
							var p = new Dictionary<string, string>();
							p.Add("Class", "WriteReview");
							WikiAppCenter.LogError(e, p);
						}
					});
				});
			}
			catch(Exception e)
			{
				var p = new Dictionary<string, string>();
				p.Add("Class", "WriteReview");
				WikiAppCenter.LogError(e, p);
			}
		}

		void BtnBack_Clicked(System.Object sender, System.EventArgs e)
		{
			// Asks only when the text is longer than 10 characters and differs from the opening
			// text, so an edit of 8 characters closes at once without asking.
			if(TxtNote.Text != null && TxtNote.Text.Length > 10 && TxtNote.Text != originalText)
			{
				PopupBox.Question(MainPageView.Current, AppResources.PopupBox_Title_Cancel,
				                  AppResources.PopupBox_Message_CancelQuestion,
				                  null, null, AppResources.Button_Back, AppResources.Button_Yes,
				                  null, null, false, PopupBoxTransition.Popup,
				                  (b, w, t) =>
				                  {
					                  // Only Ok (Yes) closes the popup; any other answer keeps the
					                  // editor open.
					                  if(w == PopupBox.Ok)
					                  {
						                  OnBackPressed();
					                  }
				                  });
			}
			else
			{
				OnBackPressed();
			}
		}

		public void OnBackPressed()
		{
			ViewMotion.Animate(this, "Disappear", (x) =>
			{
				// Hides the busy overlay that Done may have shown.
				GrdActPopup.Opacity = 0;
				BackgroundColor = Color.FromRgba(0, 0, 0, 0.75 - x * 0.75);

				GrdPopup.Opacity = 1 - x;
				GrdPopup.Scale = MathEx.Lerp(1.0, 0.9, x, Easing.SinIn);
			}, 200, () =>
			{
				// The view leaves BackStack only after the disappear animation completes.
				BackStack.Remove(this);
				MainPageView.Current.RemovePopupView(this, true);
			});
		}


		void ContentView_SizeChanged(object sender, System.EventArgs e)
		{
		}

		void BtnDone_Clicked(System.Object sender, System.EventArgs e)
		{
			// Measures the length after HTML encoding, so text within MaxLength before encoding
			// can still be rejected.
			if(TxtNote.Text.LengthHtmlEncoded() > TxtNote.MaxLength)
			{
				TxtNote.FlashError(string.Format(AppResources.FlashError_TextTooLong, AppResources.Lbl_Text));
				TxtNote.Focus();
				return;
			}

			// Locks the card and shows the overlay at 0.6 opacity while saving; nothing here
			// resets them, because the popup closes once the upload answers.
			GrdPopup.IsEnabled = false;
			GrdActPopup.Opacity = 0.6;
			GrdActPopup.InputTransparent = false;
			TxtNote.Unfocus();

			PostNotes(TxtNote.Text);
		}

		public void PostNotes(string text)
		{
			var siteId = sourceSite.SafeId;

			text = text.ToSafeText(true, true);
			Post(siteId, text);
		}

		void Post(int siteId, string text)
		{
			var pNote = new SitePersonalNote
			{
				SiteId = siteId, UserId = User.Me.Id, Created = Time.NowUTC, Updated = Time.NowUTC,
				PersonalNote = text
			};

			pNote.Updated = Time.NowUTC;
			pNote.PersonalNote = text;

			Task.Run(() =>
			{
				// The existing note is loaded first; inside Open its row is deleted by Id before
				// the new row is inserted with a fresh negative id.
				var currentPersonalNote = Database.PersonalNotes.Load(User.AccountId, siteId);
				Database.PersonalNotes.Open(() =>
				{
					if(currentPersonalNote != null)
					{
						Database.PersonalNotes.Delete(currentPersonalNote.Id);
					}

					pNote.Id = Database.PersonalNotes.GetNewNegativeId();
					Database.PersonalNotes.Insert(pNote);
				});

				Device.BeginInvokeOnMainThread(() =>
				{
					// The callback ignores result, closing the popup and calling finishCallback
					// whatever the upload returned.
					SiteContentUploader.UpdatePersonalNote(pNote, (result) =>
					{
						OnBackPressed();
						finishCallback.Invoke(sourceSite);
					});
				});
			});
		}

		private async void BtnPaste_Clicked(object sender, System.EventArgs e)
		{
			// Appends the clipboard text to the end of the current note instead of replacing it.
			TxtNote.Text += await Clipboard.GetTextAsync();
		}
	}
}
