/*
 * Sends a contact-us message. The text's line endings are normalized, then a request is built with
 * the base64 reply address and device details and sent on a background task. The callback receives
 * the result on the main thread.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using BravaLin.Common.Exceptions;
using BravaLin.Common.Interfaces;
using BravaLin.DataContracts;
using BravaLin.Entities.Request;
using BravaLin.Managers;
using BravaLin.Managers.Interfaces;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using BravaLin.Services.Interfaces;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using Xamarin.Forms;

namespace BravaLin.Services
{
	public class WikiService : IWikiService
	{
		private readonly IWikiManager _wikiManager;
		private readonly IAppDialogService _dialogService;
		private readonly IExceptionHandler _exceptionHandler;

		public WikiService(IWikiManager wikiManager, IAppDialogService dialogService,
			IExceptionHandler exceptionHandler)
		{
			_wikiManager = wikiManager;
			_dialogService = dialogService;
			_exceptionHandler = exceptionHandler;
		}

		public void SendEmail(string name, string email, string text, Action<ManagerResult> callback)
		{
			// Text with both characters is treated as CRLF, so "a\r\nb" becomes "a\nb". Text with
			// a lone CR gets CR turned into LF, so "a\rb" becomes "a\nb".
			if (text.Contains("\r") && text.Contains("\n"))
				text = text.Replace("\r", "");
			else
				text = text.Replace("\r", "\n");

			Task.Run(async () =>
			{
				try
				{
					var replyB64 = email.Base64Encode();
					var requestEntity = new SendContactUsEmailRequestEntity(
						PostDataEx.GetUserBasePostDataRequestEntity())
					{
						Name = name,
						Reply = replyB64,
						Text = text,
						DeviceId = User.DeviceId,
						Platform = Device.RuntimePlatform,
					};
					// The account email is added only for a signed-in user (positive id).
					if (User.Me.Id > 0)
					{
						requestEntity.AccEmail = User.MyEmail.Base64Encode();
					}

					var result = await _exceptionHandler.HandlerRequestTaskAsync(() => _wikiManager.SendContactUsEmail(requestEntity));

					Device.BeginInvokeOnMainThread(() =>
					{
						callback?.Invoke(result);
					});
				}
				catch (GeneralException e)
				{
					// On a GeneralException the callback is never invoked; only the dialog is
					// shown.
					_dialogService.DisplayMessage(e.MessageTitle, e.Message);
				}
			});
		}
	}
}
