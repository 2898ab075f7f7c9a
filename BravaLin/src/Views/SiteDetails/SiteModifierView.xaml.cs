/*
 * Drives the edit, report and history buttons on a site's detail panel, and shifts three labels by
 * the iOS safe-zone inset. Each non-null BindingContext (a Site) re-checks the account's ban state
 * and enables or greys the edit and report buttons. Reporting chains popups: a reason list, then a
 * confirmation, a closure-date form or a free-text box. The report post runs on a worker thread
 * and returns to the main thread to reset the spinner and show the result. History opens a popup
 * whose callback swaps the parent SiteDetailsView's context, which re-runs the ban check.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using BravaLin.Common.Constants;
using BravaLin.Common.Enums;
using BravaLin.Common.Models;
using BravaLin.Localization;
using BravaLin.Models.AccountBans;
using BravaLin.Models.Core;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using BravaLin.Views.SiteHistory;

namespace BravaLin.Views.SiteDetails
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SiteModifierView
	{
		/// <summary>
		/// Makes the first non-null binding context apply the safe-zone margins once; after that
		/// only main page size changes update them.
		/// </summary>
		bool safeZoneSet;

		public SiteModifierView()
		{
			InitializeComponent();
			// Margins follow the main page's size, so the inset is re-read on rotation or resize.
			MainPageView.Current.SizeChanged += Current_SizeChanged;
		}

		private void Current_SizeChanged(object sender, EventArgs e)
		{
			// Only iOS gets safe-zone margins; other platforms keep the margins set in XAML.
			if ((Device.RuntimePlatform != Device.iOS)) return;

			var safeZone = Display.GetSafeZone();
			Lbl1.Margin = new Thickness(safeZone.Left, 0, 0, 0);
			Lbl2.Margin = new Thickness(safeZone.Left, 1, 0, 0);
			Lbl3.Margin = new Thickness(safeZone.Left, 0, 0, 2);
		}

		private void ContentView_BindingContextChanged(object sender, EventArgs e)
		{
			if (BindingContext == null) return;

			if (!safeZoneSet)
			{
				// Called with nulls because the handler never reads its arguments.
				Current_SizeChanged(null, null);
				safeZoneSet = true;
			}

			// Runs on every context change because the ban checks depend on the current site's Id.
			CheckSiteBan();
		}

		void BtnEdit_Clicked(object sender, EventArgs e)
		{
			// When the guest check fails, the handler stops; the lambda passed in re-enters this
			// handler with the same arguments.
			if (!User.EnsureNotGuestUser(() => { BtnEdit_Clicked(sender, e); })) return;

			var site = BindingContext as Site;
			// Only a site with a Name opens the parent view's editor, at the site's own
			// coordinates.
			if (site.Name != null)
			{
				ViewFunctions.GetParentView<SiteDetailsView>(this).EditSite(site, site.Coords);
			}
		}

		void BtnReport_Clicked(object sender, EventArgs e)
		{
			// Order matters: index 0 asks to edit, index 3 opens the closure form, and the rest
			// ask for text. The posted Reason is which1 - 1, so Not there sends 0, Duplicate 1,
			// Closed 2, Other 3.
			var reasons = new[] { AppResources.Button_Incorrect, AppResources.Button_NotThere, AppResources.Button_Duplicate, AppResources.Button_Closed, AppResources.Button_Other };

			PopupBox.List(MainPageView.Current, AppResources.PopupBox_Title_ReportSite, null, reasons, -1, "Cancel", PopupBoxTransition.SlideBottomTop, (box1, which1, text1) =>
			{
				// Cancel means no reason was picked, so nothing is sent.
				if (which1 == PopupBox.Cancel) return;

				// Incorrect
				if (which1 == 0)
				{
					PopupBox.Question(MainPageView.Current,
					                  AppResources.PopupBox_Title_IncorrectInformationQuestion,
					                  AppResources.PopupBox_Message_IncorrectInformation,
					                  null, null, AppResources.Button_No, AppResources.Button_Yes, null, null, false, PopupBoxTransition.SlideBottomTop,
					                  (box2, which2, text2) =>
					                  {
						                  // Only the Yes button, passed in the Ok slot, continues
						                  // into the edit flow, which repeats the guest check.
						                  if (which2 != PopupBox.Ok) return;
						                  BtnEdit_Clicked(sender, e);
					                  });
				}
				// Closed
				else if (which1 == 3)
				{
					// Holds the permanent flag, start and end dates and comment text read by the
					// Done handler below.
					var view = new SiteClosureArea();

					PopupBox.Custom(MainPageView.Current,
					                AppResources.PopupBox_Title_ReportReason,
					                null,
					                view,
					                true,
					                AppResources.Button_Cancel, AppResources.Button_Done,
					                null,
					                PopupBoxTransition.SlideBottomTop,
					                (box, which, txt) =>
					                {
						                // Focus is dropped before any field is read or flagged.
						                view.Unfocus();

						                if (which != PopupBox.Ok) return;

						                // Validation runs as one chain, so only the first failing
						                // case applies. IsPermanent 1 needs a start date not
						                // before today. IsPermanent 0 needs both dates, neither
						                // past and start not after end. Each failure calls
						                // DontClose so the form stays open; FlashError's true
						                // marks the start field and false the end field.
						                if (view.IsPermanent == 1 && !view.StartDate.HasValue)
						                {
							                box.DontClose();
							                view.FlashError(true, AppResources.FlashError_Required);
						                }

						                else if (view.IsPermanent == 1 && view.StartDate.Value.Date < DateTime.Now.Date)
						                {
							                box.DontClose();
							                view.FlashError(true, AppResources.FlashError_Close_Date_Past);
						                }

						                else if (view.IsPermanent == 0 &&
						                    (!view.StartDate.HasValue || !view.EndDate.HasValue))
						                {
							                // Both missing dates are checked separately, so both
							                // fields can be flagged at once.
							                box.DontClose();

							                if (!view.StartDate.HasValue)
							                {
								                view.FlashError(true, AppResources.FlashError_Required);
							                }

							                if (!view.EndDate.HasValue)
							                {
								                view.FlashError(false, AppResources.FlashError_Required);
							                }
						                }
						                else if (view.IsPermanent == 0 &&
						                         (view.StartDate.Value.Date < DateTime.Now.Date || view.EndDate.Value < DateTime.Now.Date))
						                {
							                // Only the date parts are compared: if today is the
							                // 10th, a start of the 9th fails while a start of the
							                // 10th passes.
							                box.DontClose();

							                if (view.StartDate.Value.Date < DateTime.Now.Date)
							                {
								                view.FlashError(true, AppResources.FlashError_Close_Date_Past);
							                }

							                if (view.EndDate.Value < DateTime.Now.Date)
							                {
								                view.FlashError(false, AppResources.FlashError_Close_Until_Past);
							                }
						                }
						                else if (view.IsPermanent == 0 && view.StartDate > view.EndDate)
						                {
							                // Start after end is flagged only on the end field.
							                box.DontClose();
							                view.FlashError(false, AppResources.FlashError_Date_End_Before_Start);
						                }

						               	else
						                {
							                // Spinner on and report text hidden until the post
							                // finishes.
							                ActReport.IsRunning = true;
							                BtnReport.TextColor = Color.Transparent;

							                // The post blocks, so it runs off the UI thread; the
							                // site is read from BindingContext inside the task.
							                Task.Run(() =>
							                {
								                var site = BindingContext as Site;
								                // Dates are sent as yyyy-MM-dd, with an empty end
								                // date when none is set, which a permanent closure
								                // allows. The comment is the trimmed text in Base64.
								                var postData = new List<PostData>
								                {
									                new PostData(PostDataKeys.SiteId, site.Id),
									                new PostData(PostDataKeys.Type, 0), // 0 = Report
									                new PostData(PostDataKeys.Reason, which1 - 1), // only 1-4
									                new PostData(PostDataKeys.Comment, Encode.ToBase64(view.Text.Trim())),
									                new PostData(PostDataKeys.Permanent, view.IsPermanent),
									                new PostData(PostDataKeys.StartDate, view.StartDate.Value.ToString("yyyy-MM-dd")),
									                new PostData(PostDataKeys.EndDate, view.EndDate.HasValue ? view.EndDate.Value.ToString("yyyy-MM-dd") : ""),
								                };

								                // The list is passed to User.PostAccountId before it
								                // is posted.
								                User.PostAccountId(postData);

								                // Returns the server's reply as a string, which
								                // ProcessXml handles on the main thread.
								                var xml = Downloader.PostToString(WikiSettings.UrlHeader + WikiApiEndpoints.Sites.ReportSite, postData, null, true);

								                // Control changes must run on the main thread, so
								                // the spinner is stopped and the red text restored
								                // here.
								                Device.BeginInvokeOnMainThread(() =>
								                {
									                ActReport.IsRunning = false;
									                BtnReport.TextColor = WikiColor.Red;

									                // Given a callback that shows a four-second
									                // thank-you toast and the failed-upload message
									                // text.
									                Downloader.ProcessXml(xml,
									                  (ok) =>
									                  {
										                  // Success!
										                  Toast.Show(MainPageView.Current, AppResources.Toast_ReportSent + "\n" + AppResources.Toast_ThankYouForYourHelp, 4000);
									                  },
									                  AppResources.PopupBox_Message_FailedToUploadReport);
								                });
							                });
						                }
					                });
				}
				// Not there / Duplicate / Other
				else
				{
					// Used for Not there, Duplicate and Other; only OK proceeds, and no dates are
					// sent.
					PopupBox.Input(MainPageView.Current, AppResources.PopupBox_Title_ReportReason, AppResources.PopupBox_Message_ProvideAShortDescription, null, string.Empty, "", 50, PopupBoxInputType.Default, "Cancel", "Ok", null, null, PopupBoxTransition.SlideBottomTop,
					               (box2, which2, text2) =>
					               {
						               if (which2 != PopupBox.Ok) return;

						               ActReport.IsRunning = true;
						               BtnReport.TextColor = Color.Transparent;

						               Task.Run(() =>
						               {
							               var site = BindingContext as Site;
							               var postData = new List<PostData>
							               {
								               new PostData(PostDataKeys.SiteId, site.Id),
								               new PostData(PostDataKeys.Type, 0), // 0 = Report
								               new PostData(PostDataKeys.Reason, which1 - 1), // only 1-4
								               new PostData(PostDataKeys.Comment, Encode.ToBase64(text2.Trim())),
							               };

							               User.PostAccountId(postData);

							               var xml = Downloader.PostToString(WikiSettings.UrlHeader + WikiApiEndpoints.Sites.ReportSite, postData, null, true);

							               Device.BeginInvokeOnMainThread(() =>
							               {
								               ActReport.IsRunning = false;
								               BtnReport.TextColor = WikiColor.Red;

								               Downloader.ProcessXml(xml,
								                 (ok) =>
								                 {
									                 // Success!
									                 Toast.Show(MainPageView.Current, AppResources.Toast_ReportSent + "\n" + AppResources.Toast_ThankYouForYourHelp, 4000);
								                 }, AppResources.PopupBox_Message_FailedToUploadReport);
							               });
						               });
					               });
				}
			});
		}

		void BtnHistory_Clicked(object sender, EventArgs e)
		{
			var site = BindingContext as Site;
			// A SafeId of zero or less means no history to show, so nothing opens.
			if (site.SafeId <= 0) return;

			// The chosen entry becomes the parent SiteDetailsView's context, which changes this
			// view's context and re-runs the ban check.
			var view = new SiteHistoryView(site, x =>
			{
				ViewFunctions.GetParentView<SiteDetailsView>(this).BindingContext = x;
			});

			// The popup is shown first, then its history download starts.
			MainPageView.Current.AddPopupView(view, false);
			view.DownloadHistory();
		}

		void CheckSiteBan()
		{
			// Edit and report use different ban rules, so each sets its own state.
			SetBtnEdit();
			SetBtnReport();
		}

		void SetBtnEdit()
		{
			var site = BindingContext as Site;
			// Ban flags count only once IsSync returns true; before that, or with no site, editing
			// stays enabled. Any one of the three bans disables it.
			if (site != null && AccountUserBan.IsSync() &&
			    (AccountUserBan.IsBannedFromAllSites ||
			     AccountUserBan.IsBannedFromEditAllSites ||
			     AccountSiteBan.IsBanFromASite(site.Id)))
			{
				SetBtnEdit(false);
			}
			else
			{
				SetBtnEdit(true);
			}
		}

		/// <summary>
		/// Disabled buttons turn gray at 0.8 opacity; Android gets a transparent background in both
		/// states.
		/// </summary>
		void SetBtnEdit(bool isEnabled)
		{
			BtnEdit.IsEnabled = isEnabled;

			if (isEnabled)
			{
				BtnEdit.Opacity = 1;
				BtnEdit.BorderColor = WikiColor.Blue;
				BtnEdit.TextColor = WikiColor.Blue;
				if (Device.RuntimePlatform == Device.Android)
					BtnEdit.BackgroundColor = Color.Transparent;
			}
			else
			{
				BtnEdit.Opacity = 0.8;
				BtnEdit.BorderColor = WikiColor.Gray;
				BtnEdit.TextColor = WikiColor.Gray;
				if (Device.RuntimePlatform == Device.Android)
					BtnEdit.BackgroundColor = Color.Transparent;
			}
		}

		void SetBtnReport()
		{
			var site = BindingContext as Site;
			// Unlike editing, the edit-only ban is not checked, so a user banned only from editing
			// can still report.
			if (site != null &&
			    AccountUserBan.IsSync() && (AccountUserBan.IsBannedFromAllSites || AccountSiteBan.IsBanFromASite(site.Id)))
			{
				SetBtnReport(false);
			}
			else
			{
				SetBtnReport(true);
			}
		}

		void SetBtnReport(bool isEnabled)
		{
			BtnReport.IsEnabled = isEnabled;

			if (isEnabled)
			{
				BtnReport.Opacity = 1;
				BtnReport.BorderColor = WikiColor.Red;
				BtnReport.TextColor = WikiColor.Red;
				if (Device.RuntimePlatform == Device.Android)
					BtnReport.BackgroundColor = Color.Transparent;
			}
			else
			{
				BtnReport.Opacity = 0.8;
				BtnReport.BorderColor = WikiColor.Gray;
				BtnReport.TextColor = WikiColor.Gray;
				if (Device.RuntimePlatform == Device.Android)
					BtnReport.BackgroundColor = Color.Transparent;
			}
		}
	}
}
