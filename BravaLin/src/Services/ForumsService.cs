/*
 * Shows the report/block menu for a forum post or thread. Reporting asks for confirmation, shows a
 * cancellable progress wheel and sends the report off the main thread. The result is then shown as
 * a toast or dialog. Blocking asks for confirmation, stores the user in the local filter table and
 * refreshes the enclosing forum view.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Enums;
using BravaLin.Common.Exceptions;
using BravaLin.Common.Interfaces;
using BravaLin.Entities.Request;
using BravaLin.Localization;
using BravaLin.Managers;
using BravaLin.Managers.Interfaces;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Wiki;
using BravaLin.Services.Interfaces;
using BravaLin.ViewModels;
using BravaLin.Views.Core;
using BravaLin.Views.Forum;
using BravaLin.Views.MainPage;
using Xamarin.Forms;

namespace BravaLin.Services
{
	public class ForumsService : IForumsService
	{
		private readonly IForumsManager _forumsManager;
		private readonly IAppDialogService _dialogService;
		private readonly IExceptionHandler _exceptionHandler;

		public ForumsService(IForumsManager forumsManager, IAppDialogService dialogService,
			IExceptionHandler exceptionHandler)
		{
			_forumsManager = forumsManager;
			_dialogService = dialogService;
			_exceptionHandler = exceptionHandler;
		}

		public void ReportContent(ForumPostViewModel postVM, View view, bool isThread)
		{
			var optionsView = new OptionsView();
			optionsView.SetArrowPreference(ArrowDirection.Up, view, 200);

			var options = new List<string>
			{
				isThread
					? AppResources.Button_ReportThread
					: AppResources.Button_ReportComment,
				AppResources.Button_BlockUser
			};

			optionsView.Show(AppResources.PopupBox_Title_InappropriateQuestion, options,
				(o, which) =>
				{
					// -1 means the menu was closed without choosing.
					if (which == -1) return;

					if (which == 0)
					{
						PopupBox.Question(MainPageView.Current,
							isThread
								? AppResources.Button_ReportThread
								: AppResources.Button_ReportComment,
							isThread
								? AppResources.PopupBox_Message_ReportThreadQuestion
								: AppResources.PopupBox_Message_ReportCommentQuestion,
							null, null,
							AppResources.Button_Cancel, AppResources.Button_Report,
							null, null, false, PopupBoxTransition.Fade,
							(b2, w2, t2) =>
							{
								if (w2 != PopupBox.Ok) return;

								// Set to null when the user cancels, so the result handler's
								// wheel?.Hide() does nothing for a wheel that is already gone. The
								// request itself keeps running.
								PopupBox wheel = null;
								wheel = PopupBox.Wheel(MainPageView.Current,
									AppResources.PopupBox_Title_SendingReport,
									AppResources.PopupBox_Message_PleaseWait,
									AppResources.Button_Cancel,
									(b, w, t) =>
									{
										wheel = null;
									});

								Task.Run(async () =>
								{
									try
									{
										var requestEntity = new ForumReportContentEntity(
											PostDataEx.GetUserBasePostDataRequestEntity()) { PostId = postVM.Id };
										// Connectivity and session errors arrive here as
										// GeneralException and reach the catch below.
										var result =
											await _exceptionHandler.HandlerRequestTaskAsync(async () =>
												await
													_forumsManager
														.ReportContent(requestEntity));
										
										Device.BeginInvokeOnMainThread(() =>
										{
											wheel?.Hide();
											
											// A response that is not Ok shows the server's own
											// message in the toast.
											if (result.IsOk)
											{
												Toast.Show(MainPageView.Current,
													AppResources.Toast_ReportSent, 4000);
											}
											else
											{
												var message = result.Message;
												Toast.Show(MainPageView.Current, message, 4000);
											}
										});
									}
									catch (GeneralException ex)
									{
										Device.BeginInvokeOnMainThread(() =>
										{
											wheel?.Hide();
											// UI work goes through BeginInvokeOnMainThread because
											// this code runs on a pool thread.
											_dialogService.DisplayMessage(ex.MessageTitle, ex.Message);
										});
									}
								});
							});
					}
					else if (which == 1)
					{
						// Blocking needs the parent ForumView to refresh its list; without one,
						// nothing happens.
						var forumView = view.GetParentView<ForumView>();
						if (forumView == null)
						{
							return;
						}

						PopupBox.Question(MainPageView.Current,
							AppResources.PopupBox_Title_BlockUserQuestion, postVM.Username,
							null, null,
							AppResources.Button_Cancel, AppResources.Button_Block,
							null, null, false, PopupBoxTransition.Fade,
							(b2, w2, t2) =>
							{
								if (w2 != PopupBox.Ok) return;

								Database.UserFilter.InsertUser(postVM.UserId, postVM.Username);
								Toast.Show(MainPageView.Current,
									string.Format(AppResources.Toast_UserBlocked, postVM.Username), 2000);
								forumView.UpdateBlockedUsers();
							});
					}
				});
		}
	}
}
