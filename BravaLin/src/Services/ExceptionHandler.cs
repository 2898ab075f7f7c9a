/*
 * Runs a server request and turns its connectivity and session exceptions into GeneralException,
 * which carries a localized title and message. An expired session also runs the automatic logout
 * cleanup before rethrowing. Other exception types pass through unchanged.
 */
using System;
using System.Threading.Tasks;
using BravaLin.Common.Exceptions;
using BravaLin.Common.Interfaces;
using BravaLin.Localization;
using BravaLin.Models.Wiki;

namespace BravaLin.Services
{
	public class ExceptionHandler : IExceptionHandler
	{
		/// <summary>
		/// Unlike the generic overload, this one always runs the logout cleanup and asks for a
		/// message box on an expired session.
		/// </summary>
		public async Task HandlerRequestTaskAsync(Func<Task> task)
		{
			try
			{
				await task.Invoke();
			}
			catch (NoInternetConnectivityException)
			{
				throw new GeneralException(AppResources.PopupBox_Message_ConnectionError + Environment.NewLine +
				                        AppResources.PopupBox_Message_TryAgainLater,
					AppResources.PopupBox_Title_ConnectionError, showMessageBox: false);
			}
			catch (UserSessionNotValidException)
			{
				User.AutoLogoutUserCleanup();
				throw new GeneralException(AppResources.PopupBox_Message_SignedOut,
					AppResources.PopupBox_Title_SignedOut, showMessageBox: true);
			}
		}

		public async Task<TResponse> HandlerRequestTaskAsync<TResponse>(Func<Task<TResponse>> task)
		{
			try
			{
				return await task.Invoke();
			}
			catch (NoInternetConnectivityException)
			{
				throw new GeneralException(AppResources.PopupBox_Message_ConnectionError + Environment.NewLine +
				                        AppResources.PopupBox_Message_TryAgainLater,
					AppResources.PopupBox_Title_ConnectionError, showMessageBox: false);
			}
			catch (UserSessionNotValidException)
			{
				// If the signed-out popup is already on screen, no second box is requested and the
				// cleanup is not repeated.
				if (User.AutoLoggedOutPopupVisible)
				{
					throw new GeneralException(AppResources.PopupBox_Message_SignedOut,
						AppResources.PopupBox_Title_SignedOut, showMessageBox: false);
				}

				User.AutoLogoutUserCleanup();
				throw new GeneralException(AppResources.PopupBox_Message_SignedOut,
					AppResources.PopupBox_Title_SignedOut, showMessageBox: true);
			}
		}
	}
}
