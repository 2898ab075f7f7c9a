/*
 * Shows the rating, edit and report controls for one item of site content (a comment, price or
 * photo) bound as a SiteContentViewModel. Each binding-context change works out which buttons are
 * visible from the ban state and the view model, then lays them out again through
 * GrdMain_SizeChanged. Agree and disagree post a score on a background task and store the returned
 * counts in the content database. Back on the main thread they animate the thumb and refresh
 * scores, but only if the same view model is still bound. Edit opens an options popup that leads
 * to a per-type editor or to Delete, and Report posts a flag and shows a toast.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Constants;
using BravaLin.Common.Enums;
using BravaLin.Common.Extensions;
using BravaLin.Common.Models;
using BravaLin.Localization;
using BravaLin.Models.AccountBans;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.ViewModels;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static BravaLin.Common.Constants.PostDataKeys;
using static BravaLin.Common.Constants.WikiApiEndpoints.Sites;
using static BravaLin.Models.Wiki.WikiColor;
using static BravaLin.Models.Wiki.WikiSettings;
using static Xamarin.Forms.AbsoluteLayoutFlags;

namespace BravaLin.Views.SiteDetails
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ContentEditView
	{
		/// <summary>
		/// Bindable so XAML can switch the report flag. The change handler updates BtnReport at
		/// once, and OnBindingContextChanged and GrdMain_SizeChanged read the value again later.
		/// </summary>
		public static readonly BindableProperty IsReportFlagVisibleProperty = BindableProperty.Create(
			propertyName: nameof(IsReportFlagVisible),
			returnType: typeof(bool),
			declaringType: typeof(ContentEditView),
			defaultValue: false,
			defaultBindingMode: BindingMode.OneWay,
			propertyChanged: OnIsReportFlagVisiblePropertyChanged);

		public bool IsReportFlagVisible { get => Convert.ToBoolean(GetValue(IsReportFlagVisibleProperty)); set => SetValue(IsReportFlagVisibleProperty, value); }

		private static void OnIsReportFlagVisiblePropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			if (bindable is ContentEditView view && newValue is bool value)
			{
				// The flag shows only for content the user cannot edit. Unlike
				// OnBindingContextChanged, this path does not consult CanReport and does not redo
				// the layout.
				view.BtnReport.IsVisible = !view.CanEdit() && value;
			}
		}

		// MEMBERS: -------------------------------------------------------------

		private bool _allWhite;

		// GENERAL METHODS: -----------------------------------------------------

		public ContentEditView() => InitializeComponent();

		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();

			// Each permission is worked out from the current binding context. When no
			// SiteContentViewModel is bound, all three are false and every button is hidden.
			bool canEdit = CanEdit();
			bool canRate = CanRate();
			bool canReport = CanReport();
			BtnEdit.IsVisible = canEdit;
			BtnReport.IsVisible = !canEdit && IsReportFlagVisible && canReport;
			BtnAgree.IsVisible = canRate;
			BtnDisagree.IsVisible = canRate;

			// Runs the layout again because button positions depend on CanEdit and
			// IsReportFlagVisible. The handler never reads its event args, so null is passed.
			GrdMain_SizeChanged(GrdMain, null);
		}

		// ALLWHITE: ------------------------------------------------------------

		public bool AllWhite
		{
			get => _allWhite;
			set
			{
				// Restyles only when the value actually changes. Because _allWhite starts false,
				// the XAML defaults must match the non-white styles.
				if (_allWhite != value)
				{
					_allWhite = value;
					// Every color and icon switches between a white variant and the normal
					// palette. BtnEdit's width also depends on _allWhite, but it only changes on
					// the next GrdMain_SizeChanged.
					LblUp.TextColor = value ? Color.White : LightGreen;
					LblDown.TextColor = value ? Color.White : Red;
					BtnEdit.TextColor = value ? Color.White : Blue;
					BtnEdit.BorderColor = value ? Color.White : Blue;
					BtnEdit.BackgroundColor = value ? Color.Transparent : Color.White;
					ImgUp.Source = value ? "ui/sites/btn_thumbupwhite.png" : "ui/sites/btn_thumbup.png";
					ImgDown.Source = value ? "ui/sites/btn_thumbdownwhite.png" : "ui/sites/btn_thumbdown.png";
					ImgFlag.Source = value ? "ui/general/flag_white.png" : "ui/general/flag_black.png";
					BtnAgree.HoverColor = value ? Color.FromHex("#22ffffff") : Color.Default;
					BtnAgree.PressedColor = value ? Color.FromHex("#44ffffff") : Color.Default;
					BtnDisagree.HoverColor = value ? Color.FromHex("#22ffffff") : Color.Default;
					BtnDisagree.PressedColor = value ? Color.FromHex("#44ffffff") : Color.Default;
					BtnReport.HoverColor = value ? Color.FromHex("#22ffffff") : Color.Default;
					BtnReport.PressedColor = value ? Color.FromHex("#44ffffff") : Color.Default;
				}
			}
		}

		// ------------------------------------------------------------------------

		internal void Update() => OnBindingContextChanged();

		/// <summary>
		/// Read only by GrdMain_SizeChanged, so setting it does not move anything until the next
		/// layout pass.
		/// </summary>
		public bool RightAlign { get; set; }

		/// <summary>
		/// Bans count only once AccountUserBan.IsSync() is true; before that, the view model's
		/// CanEdit decides alone. A user banned from all sites or from this site loses edit rights.
		/// </summary>
		public bool CanEdit()
		{
			if (BindingContext is SiteContentViewModel contentVM)
			{
				if (AccountUserBan.IsSync())
				{
					if (AccountUserBan.IsBannedFromAllSites || AccountSiteBan.IsBanFromASite(contentVM.SiteId))
					{
						return false;
					}
				}

				return contentVM.CanEdit;
			}
			return false;
		}

		/// <summary>
		/// Uses the same ban gate as CanEdit, but otherwise any bound item can be rated. Rating
		/// your own item is refused later, in the click handlers.
		/// </summary>
		private bool CanRate()
		{
			if (BindingContext is SiteContentViewModel contentVM)
			{
				if (AccountUserBan.IsSync())
				{
					if (AccountUserBan.IsBannedFromAllSites || AccountSiteBan.IsBanFromASite(contentVM.SiteId))
					{
						return false;
					}
				}

				return true;
			}

			return false;
		}

		/// <summary>
		/// Same rule as CanRate: no view model or an active ban means false, otherwise true.
		/// </summary>
		private bool CanReport()
		{
			if (BindingContext is SiteContentViewModel contentVM)
			{
				if (AccountUserBan.IsSync())
				{
					if (AccountUserBan.IsBannedFromAllSites || AccountSiteBan.IsBanFromASite(contentVM.SiteId))
					{
						return false;
					}
				}

				return true;
			}

			return false;
		}

		// ------------------------------------------------------------------------

		private void BtnAgree_Clicked(object sender, EventArgs e)
		{
			// EnsureNotGuestUser is given a callback that runs this handler again. When it returns
			// false, this click stops here.
			if (!User.EnsureNotGuestUser(() => BtnAgree_Clicked(sender, e)))
			{
				return;
			}

			if (BindingContext is SiteContentViewModel contentVM)
			{
				// Own content, marked by CanEdit, cannot be scored, so a toast names the content
				// type instead.
				if (contentVM.CanEdit)
				{
					// CANT SCORE YOUR OWN:

					string content =
						contentVM.Type == SiteContent.TypePhoto ?
						" " + AppResources.Lbl_Photo.ToLower() + "." :
						" " + AppResources.Lbl_Content.ToLower() + ".";
					// The label chain gives comment priority over price, and price over photo. Any
					// other type falls back to the generic content label, so a price toast ends
					// with " price.".
					string toilet =
						contentVM.Type == SiteContent.TypePrice ?
						" " + AppResources.Lbl_Price.ToLower() + "." :
						content;
					string review =
						contentVM.Type == SiteContent.TypeComment ?
						" " + AppResources.Lbl_Review.ToLower() + "." :
						toilet;
					Toast.Show(
						MainPageView.Current,
						AppResources.Toast_CannotScoreYourOwn + " " + review,
						2000);
				}
				else
				{
					// A visible loader means a rating request is already in flight, so repeated
					// taps are ignored.
					if (BtnAgree.ShowLoader)
					{
						return;
					}

					// Agree sends a score of +1; the same button and thumb image are animated when
					// the request returns.
					Thumb(BtnAgree, ImgUp, 1);
				}
			}
		}

		private void BtnDisagree_Clicked(object sender, EventArgs e)
		{
			if (!User.EnsureNotGuestUser(() => BtnDisagree_Clicked(sender, e)))
			{
				return;
			}

			if (BindingContext is SiteContentViewModel contentVM)
			{
				if (contentVM.CanEdit)
				{
					// CANT SCORE YOUR OWN:

					string content =
						contentVM.Type == SiteContent.TypePhoto ?
						AppResources.Lbl_Photo.ToLower() :
						"";
					// Here, unlike the agree path, an unmatched type yields an empty string, so
					// the toast ends with the joining space.
					string toilet =
						contentVM.Type == SiteContent.TypePrice ?
						AppResources.Lbl_Price.ToLower() :
						content;
					string review =
						contentVM.Type == SiteContent.TypeComment ?
						AppResources.Lbl_Review.ToLower() :
						toilet;
					Toast.Show(
						MainPageView.Current,
						AppResources.Toast_CannotScoreYourOwn + " " + review,
						2000);
				}
				else
				{
					if (BtnDisagree.ShowLoader)
					{
						return;
					}

					// Disagree sends a score of -1 through the same Thumb path.
					Thumb(BtnDisagree, ImgDown, -1);
				}
			}
		}

		// ------------------------------------------------------------------------

		private void BtnEdit_Clicked(object sender, EventArgs e)
		{
			if (BindingContext is SiteContentViewModel contentVM)
			{
				var view = new OptionsView();
				// The options popup is anchored to BtnEdit with its arrow on the right.
				view.SetArrowPreference(ArrowDirection.Right, BtnEdit, 220);

				string content =
					contentVM.Type == SiteContent.TypePhoto ? AppResources.Lbl_Photo : String.Empty;
				string toilet =
					contentVM.Type == SiteContent.TypePrice ? AppResources.Lbl_Price : content;
				string review =
					contentVM.Type == SiteContent.TypeComment ? AppResources.Lbl_Review : toilet;
				// For a photo, the first option edits the caption rather than the photo itself.
				// For example, a photo gives "Edit" plus the caption label and "Remove" plus the
				// photo label.
				List<string> options = new List<string> {
						AppResources.Button_Edit + " " +
							(review == AppResources.Lbl_Photo ? AppResources.Lbl_Caption ?? "" : review),
						AppResources.Button_Remove + " " + review,
					};
				view.Show(AppResources.PopupBox_Title_Edit, options, (o, which) =>
				{
					// The choice index maps to the list above: 0 edits and 1 deletes. -1 and any
					// other value do nothing.
					if (which != -1)
					{
						if (which == 0)
						{
							Edit(contentVM);
						}
						else if (which == 1)
						{
							Delete(contentVM);
						}
					}
				});
			}
		}

		private void BtnReport_Clicked(object sender, EventArgs e)
		{
			if (BindingContext is SiteContentViewModel contentVM)
			{
				// Your own content cannot be reported.
				if (!contentVM.CanEdit)
				{
					if (BtnReport.ShowLoader)
					{
						return;
					}

					// Setting ShowLoader first makes further taps return at the check above until
					// the request finishes.
					BtnReport.ShowLoader = true;
					BtnReport.IsEnabled = !BtnReport.IsEnabled;

					Task.Run(() =>
					{
						List<PostData> postData = new List<PostData> {
							new PostData(PostId, contentVM.Id),
							new PostData(PostDataKeys.Type, SiteContent.TypePhoto),
							new PostData(SiteId, contentVM.SiteId),
						};

						User.PostAccountId(postData);

						// This is a blocking post, which is why it runs inside Task.Run rather
						// than on the UI thread.
						string xml = Downloader.PostToString(
							UrlHeader + ReportContent, postData,
							null, true);

						// The loader is cleared on the main thread before the response is
						// examined, whatever the outcome.
						Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
							BtnReport.ShowLoader = false;
							BtnReport.IsEnabled = !BtnReport.ShowLoader;
						});

						Downloader.ProcessXml(xml, ok =>
						{
							Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
								BtnReport.ShowLoader = false;
								BtnReport.IsEnabled = !BtnReport.ShowLoader;

								Toast.Show(
									(ContentPage)Application.Current.MainPage,
									AppResources.Toast_PhotoHasBeenFlagged,
									4000);
							});
						}, fail =>
						{
							Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
								BtnReport.ShowLoader = false;
								BtnReport.IsEnabled = !BtnReport.ShowLoader;

								// Only these two server messages produce a toast. Any other
								// failure just restores the button.
								if (fail == "Content does not exist" || fail == "Content removed")
								{
									Toast.Show(
										(ContentPage)Application.Current.MainPage,
										AppResources.Toast_PhotoDoesNotExist,
										4000);
								}
							});
						});
					});
				}
			}
		}

		// ------------------------------------------------------------------------

		private void Thumb(ButtonGrid2 button, ImageView img, int score)
		{
			// The view model is captured before the task starts and later compared with
			// BindingContext. If the view is rebound to another item while the request runs, that
			// item is left untouched.
			if (BindingContext is SiteContentViewModel contentVM)
			{
				object thumbing = contentVM;
				SiteContent content = contentVM.content;

				button.ShowLoader = true;
				button.IsEnabled = !button.ShowLoader;

				Task.Run(() =>
				{
					// POST TO SERVER:

					var postData = new List<PostData> {
						new PostData(PostDataKeys.Type, contentVM.Type),
						new PostData(ItemId, contentVM.Id),
						new PostData(Score, score)
					};

					string xml = Downloader.PostToString(
						UrlHeader + PostContentRate, postData,
						null, true);

					// This callback runs on the background thread. It copies ups and downs from
					// the response, with 0 passed as the GetXMLString default, and saves the
					// content through its type's database.
					Downloader.ProcessXml(xml, ok =>
					{
						content.Ups = ok.GetXMLString("ups", 0).ToInt();
						content.Downs = ok.GetXMLString("downs", 0).ToInt();

						var database = Database.GetContentDB(contentVM.Type);
						database.Open(() => database.Update(content));
					});

					Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
					{
						// When the binding has changed, the button, animation and score refresh
						// are all skipped for the old item.
						if (thumbing == BindingContext)
						{
							button.ShowLoader = false;
							button.IsEnabled = !button.ShowLoader;
							// The animation runs for 1100 ms, with z as progress from 0 to 1. From
							// 0 to 0.2 the scale grows 1 to 2; from 0.2 to 0.8 it holds at 2 while
							// rotating 0 to -30 to +30 to 0; from 0.8 to 1 the scale returns to 1.
							// For example, z = 0.5 is halfway through the -30 to +30 swing.
							ViewMotion.Animate(img, "Thumb", (z) =>
							{
								if (z < 0.2)
								{
									ViewMotion.ClipTime(z, 0, 0.2, (zz) =>
											img.Scale = MathEx.Lerp(1, 2, zz, Easing.SinOut));
								}
								else if (z < 0.8)
								{
									img.Scale = 2;
									ViewMotion.ClipTime(z, 0.2, 0.35, (zz) =>
											img.Rotation = MathEx.Lerp(0, -30, zz, Easing.SinOut));
									ViewMotion.ClipTime(z, 0.35, 0.65, (zz) =>
											img.Rotation = MathEx.Lerp(-30, +30, zz, Easing.SinOut));
									ViewMotion.ClipTime(z, 0.65, 0.8, (zz) =>
											img.Rotation = MathEx.Lerp(+30, 0, zz, Easing.SinOut));
								}
								else
								{
									img.Rotation = 0;
									ViewMotion.ClipTime(z, 0.8, 1, (zz) =>
											img.Scale = MathEx.Lerp(2, 1, zz, Easing.SinOut));
								}
							}, 1100);

							// RATED OK, REFRESH SCORES:

							Downloader.ProcessXml(xml, (ok) => {
								// This parses the same response a second time. On failure it shows
								// the message naming the content type, with connectionError set to
								// false.
								contentVM.RefreshScores();
							}, String.Format(
								   AppResources.PopupBox_Message_UnableToRateThis,
								   SiteContent.TypeNames[contentVM.Type].ToLower()),
							   connectionError: false);
						}
					});
				});
			}
		}

		// ------------------------------------------------------------------------

		public void Edit(SiteContentViewModel contentVM)
		{
			// EDIT COMMENT:

			if (contentVM.Type == SiteContent.TypeComment)
			{
				// Each branch casts the view model to the subclass for its type, so the type code
				// must match the view model class. The parent view may be null if there is no such
				// ancestor.
				var cv = this.GetParentView<SiteCommentsView>();
				EditComment((SiteCommentViewModel)contentVM, cv);
			}

			// EDIT FEE:

			else if (contentVM.Type == SiteContent.TypePrice)
			{
				var pv = this.GetParentView<SitePricesView>();
				EditPrice((SitePriceViewModel)contentVM, pv);
			}

			// EDIT PHOTO:

			else if (contentVM.Type == SiteContent.TypePhoto)
			{
				var pv = this.GetParentView<PhotoViewer>();
				EditPhoto((SitePhotoViewModel)contentVM, pv);
			}
		}

		// ------------------------------------------------------------------------

		public void EditComment(SiteCommentViewModel contentVM, SiteCommentsView cv, string _text = null)
		{
			// The current text is captured and passed to WriteReview as originalText.
			string originalText = contentVM.Text;

			// SHOW EDIT COMMENT VIEW:

			try
			{
				// Any exception while building or adding the popup is logged with the class name
				// and then swallowed.
				MainPageView.Current.AddPopupView(new WriteReview(
					contentVM, cv, originalText, IsNew: false), true);
			}
			catch (Exception ex)
			{
				var properties = new Dictionary<string, string> {
					{ "Class", "ContentEditView" },
				};
				WikiAppCenter.LogError(ex, properties);
			}
		}

		/// <summary>
		/// Measures only once layout has given the area a width. Empty or null text is measured as
		/// a single space, so the height still fits one line; padding is removed from the width and
		/// added back to the height.
		/// </summary>
		private void UpdateTextAreaHeight(InputArea view)
		{
			if (view.Width > 0)
			{
				string text = view.Text == null || view.Text.Length == 0 ? " " : view.Text;
				view.HeightRequest = MeasureText.Measure(
					text, view.Width - TextArea.Padding.Width, 80,
					WikiFont.Small).Height + TextArea.Padding.Height;
			}
		}

		// ------------------------------------------------------------------------

		public void EditPrice(SitePriceViewModel contentVM, SitePricesView pv, string _text = null, string _price = null)
		{
			// The current text and price are passed to AddNewFee as its originals.
			string originalText = contentVM.Text;
			int originalPrice = contentVM.Value;

			// SHOW EDIT TOILET / SHOWER VIEW:

			MainPageView.Current.AddPopupView(new AddNewFee(
				contentVM, pv, originalText, originalPrice, IsNew: false), true);
		}

		// ------------------------------------------------------------------------

		private void EditPhoto(SitePhotoViewModel contentVM, PhotoViewer pv, string _text = null)
		{
			string originalText = contentVM.Text;

			// On a retry after a failed save, _text holds the previously entered title, so the box
			// reopens with it instead of the stored text.
			PopupBox.Input(MainPageView.Current, AppResources.PopupBox_Title_EditPhotoTitle,
				null, null, _text ?? originalText,
				AppResources.Lbl_PhotoTitle, 50,
				PopupBoxInputType.MultilineNoSpecial,
				AppResources.Button_Cancel, AppResources.Button_Post,
				null, null, PopupBoxTransition.Overlap,
			(box, which, txt) => {
				// Only Ok saves. Any other choice closes the box unchanged.
				if (which == PopupBox.Ok)
				{
					// The 50 limit applies to the length after HTML encoding, which can be larger
					// than the raw character count.
					if (txt.LengthHtmlEncoded() <= 50)
					{
						if (!SavePhoto(contentVM, pv, originalText, txt))
						{
							// SavePhoto returns false only when the cleaned text is empty, and in
							// that case the box stays open.
							box.DontClose();
						}
					}
					else
					{
						box.FlashError(String.Format(
							AppResources.FlashError_TextTooLong,
							AppResources.Lbl_Description));
						box.DontClose();
					}
				}
			});
		}

		private bool SavePhoto(
			SitePhotoViewModel contentVM, PhotoViewer pv, string originalText, string txt)
		{
			// GET NEW TEXT:

			string text = txt.ToSafeText(false).Trim();
			// Text that is empty after ToSafeText and Trim is rejected. Text equal to the original
			// returns true without doing any work.
			if (text.Length == 0)
			{
				return false;
			}

			// IF TITLE CHANGED:

			if (text != originalText)
			{
				// SHOW WHEEL:

				var wheel = PopupBox.Wheel(MainPageView.Current,
					AppResources.PopupBox_Message_PleaseWait);
				// The new title is set locally before the background work starts. If saving fails,
				// it is set back to originalText on the main thread.
				contentVM.SitePhoto.Text = text;

				Task.Run(async () =>
				{
					// SERVER UPDATED:
					// MOVED FOR 0002149:
					// Allow edit title even when offline and update when
					// back online:

					bool success =
						!SiteContentUploader.IsUploading(contentVM.SitePhoto);

					// Saving counts as failed while the uploader is busy with this photo. A
					// negative Id gets only a local Photos update with no server call; otherwise
					// Upload decides success.
					if (success && contentVM.SitePhoto.Id < 0)
					{
						// STILL UPLOADING, UPDATE:
						// MOVED FOR 0002576.

						Database.Photos.Open(true, () =>
						{
							Database.Photos.Update(contentVM.SitePhoto);
						});
					}
					else if (success)
					{
						// SUCCESS, UPDATE LOCAL DATABASE:
						// MOVED FOR 0002576:

						success = contentVM.SitePhoto.Upload(false, null);
					}

					// On failure, closing the sorry message reopens EditPhoto prefilled with the
					// cleaned text, so the user can retry without retyping.
					await TaskEx.WaitForMainThread(() =>
					{
						// HIDE WHEEL:

						wheel.Hide();

						// REFRESH PHOTO TITLE:

						if (success)
						{
							contentVM.RefreshContent();
						}
						else
						{
							// RESET BACK:

							contentVM.SitePhoto.Text = originalText;

							// SHOW SORRY MESSAGE:

							PopupBox.Message(MainPageView.Current,
								AppResources.PopupBox_Title_Sorry,
								AppResources.PopupBox_Message_PhotoNotAbleToBeUpdated + "\n" +
								AppResources.PopupBox_Message_TryAgainLater,
								null, false, AppResources.Button_Ok, null, PopupBoxTransition.Overlap,
							(box, which, input) => {
								// RESTART THE EDIT:

								EditPhoto(contentVM, pv, text);
							}, false);
						}
					});
				});
			}

			return true;
		}

		// ------------------------------------------------------------------------

		private void Delete(SiteContentViewModel contentVM)
		{
			// Both the title and the message index TypeNames by contentVM.Type, so the type code
			// must be a key of that table.
			PopupBox.Question(MainPageView.Current,
				AppResources.PopupBox_Title_Remove + " " +
				SiteContent.TypeNames[contentVM.Type],
				String.Format(AppResources.PopupBox_Message_Remove_Permanently,
				SiteContent.TypeNames[contentVM.Type].ToLower()),
			null, null, AppResources.Button_Cancel, AppResources.Button_Delete,
			null, null, false, PopupBoxTransition.Overlap,
			(box, which, txt) => {
				// Only Ok deletes. Any other choice cancels.
				if (which == PopupBox.Ok)
				{
					PopupBox wheel = PopupBox.Wheel(MainPageView.Current,
						AppResources.PopupBox_Message_PleaseWait);

					Task.Run(async () =>
					{
						// START CONNECT:

						string xml;

						// A positive Id means the item exists on the server. A zero or negative Id
						// means it is only cached locally, so a synthetic ok response sends it
						// down the same success path.
						if (contentVM.Id > 0)
						{
							var postData = new List<PostData> {
							new PostData(PostDataKeys.Id, Math.Max(0, contentVM.Id)),
							new PostData(PostDataKeys.Type, contentVM.Type),
						};
							User.PostAccountId(postData);

							xml = Downloader.PostToString(
								UrlHeader + DeleteContent, postData,
								null, true);
						}
						else
						{
							// NOT UPLOADED YET, JUST CACHED:

							xml = "<ok></ok>";
						}

						// IF OK, REMOVE FROM DATABASE:

						Downloader.ProcessXml(xml, (ok) =>
						{
							// GET CONTENT DATABASE:

							var database = Database.GetContentDB(contentVM.content.Type);
							// The local row is deleted on the background thread, and only after
							// the server reports success.
							database.Open(() => database.Delete(contentVM.content.Id));
						});

						// After the wheel hides, the response is processed again on the main
						// thread, either to update the parent views or to show the
						// unable-to-delete message.
						await TaskEx.WaitForMainThread(() =>
						{
							// HIDE WHEEL:

							wheel.Hide();

							// DO LINKED CHANGES:

							Downloader.ProcessXml(xml, ok =>
							{
								// Each content type is removed from its parent list and from the
								// uploader cache. A missing parent view is skipped through the
								// null-conditional call.
								if (contentVM.content is SiteComment comment)
								{
									var cv = this.GetParentView<SiteCommentsView>();
									cv?.DeleteComment(comment);
									SiteContentUploader.RemoveCache(comment);
								}
								if (contentVM.content is SitePrice price)
								{
									var pv = this.GetParentView<SitePricesView>();
									pv?.DeletePrice(price);
									SiteContentUploader.RemoveCache(price);
								}
								if (contentVM.content is SitePhoto photo)
								{
									// When this view has no SitePhotosView ancestor, the photo
									// list is taken from the current SiteDetailsView, and any
									// enclosing PhotoViewer is then closed.
									var pv = this.GetParentView<SitePhotosView>() ??
										SiteDetailsView.Current?.GetSitePhotosView();
									pv?.DeletePhoto(photo);
									SiteContentUploader.RemoveCache(photo);

									// EXIT PHOTO VIEWER:

									this.GetParentView<PhotoViewer>()?.OnBackPressed();
								}
							}, String.Format(
								AppResources.PopupBox_Message_UnableToDelete,
								SiteContent.TypeNames[contentVM.Type].ToLower()),
							connectionError: false);
						});
					});
				}
			});
		}

		// RIGHT ALIGN SIZE: ----------------------------------------------------

		private void GrdMain_SizeChanged(object sender, EventArgs e)
		{
			// PROPERLY ALIGN BUTTONS:

			const int extraForEditWidth = 76;
			// When right-aligned, agree's x is the width minus both offsets. For a width of 300:
			// if the user can edit, 300 - 76 - 115 = 109; if not and the flag is visible, 300 - 10
			// - 170 = 120. Without RightAlign, x is fixed at 12.
			int extraForEdit = CanEdit() ? extraForEditWidth : 10;

			const int extraForReportWidth = 170;
			int extraForReport =
				!CanEdit() && IsReportFlagVisible ?
				extraForReportWidth : 115;

			AbsoluteLayout.SetLayoutBounds(BtnAgree, new Rectangle(
				RightAlign ? GrdMain.Width - extraForEdit - extraForReport : 12,
				0, 50, 40));

			const int extraForDisagreeWidthWithEdit = 76;
			int extraForDisagreeWithEdit = CanEdit() ? extraForDisagreeWidthWithEdit : 0;

			const int extraForDisagreeWidthWithReport = 115;
			int extraForDisagreeWithReport =
				!CanEdit() && IsReportFlagVisible ?
				extraForDisagreeWidthWithReport : 60;

			// Disagree for a width of 300: if the user can edit, 300 - 76 - 60 = 164; if not and
			// the flag is visible, 300 - 0 - 115 = 185. Without RightAlign, x is 67.
			AbsoluteLayout.SetLayoutBounds(BtnDisagree, new Rectangle(
				RightAlign ? GrdMain.Width - extraForDisagreeWithEdit - extraForDisagreeWithReport : 67,
				0, 50, 40));

			if (!CanEdit() && IsReportFlagVisible)
			{
				const int extraForReportWidthWithEdit = 76;
				int extraForReportWithEdit = CanEdit() ? extraForReportWidthWithEdit : 0;

				// The report button is placed only when it can show. For a right-aligned width of
				// 300, x is 240; otherwise it is 112.
				AbsoluteLayout.SetLayoutBounds(BtnReport, new Rectangle(
					RightAlign ? GrdMain.Width - extraForReportWithEdit - 60 : 112,
					0, 40, 40));
			}

			// Below 190, the edit button narrows by the shortfall: a width of 150 gives 190 - 150
			// = 40, so the button is 76 - 40 = 36 wide. In AllWhite mode it stays 76 wide.
			const int narrowPointOne = 190;
			if (GrdMain.Width < narrowPointOne)
			{
				// CHECK HOW NARROW WE ARE:

				double extra = narrowPointOne - GrdMain.Width;

				double edit = GrdMain.Width > 340 ? 100 : 76 - extra;

				AbsoluteLayout.SetLayoutBounds(BtnEdit, new Rectangle(1, 0,
					_allWhite ? extraForEditWidth : edit, 40));
			}
			else
			{
				const int extraForOneWidth = 76;
				const int extraForTwoWidth = 100;
				// At 190 or more, the edit button is 100 wide above 340 and 76 otherwise. In
				// AllWhite mode it is always 76.
				int extraWithReport = GrdMain.Width > 340 ? extraForTwoWidth : extraForOneWidth;
				AbsoluteLayout.SetLayoutBounds(BtnEdit, new Rectangle(1, 0,
					_allWhite ? extraForOneWidth : extraWithReport, 40));
			}
		}
	}
}
