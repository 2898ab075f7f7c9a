/*
 * Fetches welcome data on a worker thread, stores the device id it returns, and signs out a
 * session the server no longer accepts. On success it downloads the content sets, passing each its
 * server timestamp. The callback runs on the main thread and reports true only after a successful
 * fetch with a nonzero device id.
 */
using System;
using System.Threading.Tasks;
using BravaLin.Common.Enums;
using BravaLin.Common.Interfaces;
using BravaLin.Entities.Request.Base;
using BravaLin.Entities.Response;
using BravaLin.Localization;
using BravaLin.Managers.Interfaces;
using BravaLin.Models.Core;
using BravaLin.ViewModels;
using BravaLin.Views;
using BravaLin.Views.Core;
using BravaLin.Views.MainMenu;
using BravaLin.Views.MainPage;
using Xamarin.Forms;
using DryIoc;

namespace BravaLin.Models.Wiki
{
	public static class WelcomeUpdater
	{
		public static void Update(Action<bool> callback)
		{
			var wikiManager = App.Container.Resolve<IWikiManager>();
			var exceptionHandler = App.Container.Resolve<IExceptionHandler>();

			Task.Run(async () =>
			{
				var helpTime = 0;
				var gpsTime = 0;
				var priceTime = 0;
				var descTime = 0;
				var policyTime = 0;
				var guidelinesTime = 0;
				var mapsTime = 0;

				// Captured so the sign-out checks apply only if the account is unchanged when the
				// reply arrives.
				var accountId = User.AccountId;
				UserRequestEntityBase requestEntity = PostDataEx.GetUserBasePostDataRequestEntity();
				var success = false;
				try
				{
					var result = await exceptionHandler.HandlerRequestTaskAsync(() => wikiManager.GetWelcomeStats(requestEntity));

					if (result.IsOk)
					{
						var data = result.Data;
						// SetDeviceId ignores 0, so a reply without an id keeps the stored one.
						User.SetDeviceId(data.DeviceId);
						if (accountId == User.AccountId && data.IsUserSignedOut)
						{
							ShowSignedOutPopup();
						}

						helpTime = data.HelpTime2;
						gpsTime = data.GpsTime;
						priceTime = data.PriceTime;
						descTime = data.DescTime;
						policyTime = data.PolicyTime;
						guidelinesTime = data.GuidelinesTime;
						mapsTime = data.MapsTime;

						success = true;
					}
					else
					{
						var message = result.Message;
						// "Unregister" deactivates the install, while "Account" signs the user
						// out, and only for the same account.
						if (message == "Unregister")
						{
							Activation.Unregister();
						}
						else
						{
							if (accountId == User.AccountId && message == "Account")
							{
								ShowSignedOutPopup();
							}
						}
					}
				}
				catch (Common.Exceptions.GeneralException)
				{
                }

				// A caught GeneralException leaves success false, so the downloads are skipped and
				// the callback gets false.
				if (success)
				{
                    await Task.Run(() =>
                    {
                        // Downloads run only while activation has not expired; either way, the
                        // callback then reports whether a device id exists.
                        if (!Activation.IsExpired())
                        {
                            new HelpFAQ().DownloadIfNeeded(helpTime);
                            new Navigation().DownloadIfNeeded(gpsTime);
                            new PricePrefabs().DownloadIfNeeded(priceTime);
                            new DescriptionBuilder().DownloadIfNeeded(descTime);
                            new DisclaimerPolicy().DownloadIfNeeded(policyTime);
                            new CommunityGuidelines().DownloadIfNeeded(guidelinesTime);
                            new MapLinks().DownloadIfNeeded(mapsTime);
                        }

                        Device.BeginInvokeOnMainThread(() => callback?.Invoke(User.DeviceId != 0));
                    });
                }
                else
                {
					Device.BeginInvokeOnMainThread(() => callback?.Invoke(success && User.DeviceId != 0));
				}
			});
		}

		/// <summary>
		/// On the main thread, signs out and shows the popup with no close handler, refreshes the
		/// view model, and backs out of the main menu when account details are open.
		/// </summary>
		public static void ShowSignedOutPopup()
		{
			Device.BeginInvokeOnMainThread(() =>
			{
				User.SignOut();

				PopupBox.Message(MainPageView.Current, AppResources.PopupBox_Title_SignedOut,
					AppResources.PopupBox_Message_SignedOut, null, false, "Ok", null,
					PopupBoxTransition.SlideRight, null, false);

				UserViewModel.vm.Refresh();

                if (MainMenuView.Current != null && AccountDetails.Current != null)
                {
                    MainMenuView.Current.OnBackPressed();
                }
            });
		}
	}
}
