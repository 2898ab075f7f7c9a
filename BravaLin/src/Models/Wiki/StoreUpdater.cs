/*
 * Checks the server for newer app versions and prompts the user to update. Update fetches welcome
 * stats in the background, stores the device id and tracks the highest version seen in Settings,
 * while a "Version" response marks the running version as needing a forced update under
 * versionNeedsForceUpdate. CheckForUpdate reads that marker and repeats the required prompt for as
 * long as the running version still matches it.
 */
using System;
using System.Threading.Tasks;
using DryIoc;
using BravaLin.Common.Exceptions;
using BravaLin.Common.Interfaces;
using BravaLin.Entities.Request.Base;
using BravaLin.Entities.Response;
using BravaLin.Localization;
using BravaLin.Managers;
using BravaLin.Managers.Interfaces;
using BravaLin.Models.Core;
using BravaLin.Views.Core;
using Xamarin.Forms;

namespace BravaLin.Models.Wiki
{
    public static class StoreUpdater
    {
        public static void CheckForUpdate()
        {
            // Example: a marker of 42 with app version 42 shows the required popup; after an
            // update to 43 the marker no longer matches and is removed.
            var needsUpdate = Settings.Get<int>("versionNeedsForceUpdate", 0);
            if (needsUpdate > 0 && WikiSettings.Version == needsUpdate)
            {
                ShowUpdatePopup(true);
            }
            else
            {
                Settings.Remove("versionNeedsForceUpdate");
                Settings.Commit();
            }
        }

        public static void Update()
        {
            // Both services are resolved from the container on the calling thread before the task
            // starts.
            IWikiManager wikiManager = App.Container.Resolve<IWikiManager>();
            IExceptionHandler exceptionHandler = App.Container.Resolve<IExceptionHandler>();
            _ = Task.Run(async () =>
              {
                  try
                  {
                      UserRequestEntityBase requestEntity = PostDataEx.GetUserBasePostDataRequestEntity();
                      ManagerResult<WelcomeResponseEntity> response = await exceptionHandler.HandlerRequestTaskAsync(() => wikiManager.GetWelcomeStats(requestEntity));
                      if (response.IsOk)
                      {
                          var welcome = response.Data;
                          User.SetDeviceId(welcome.DeviceId);
                          // A normal response clears any forced-update marker.
                          Settings.Remove("versionNeedsForceUpdate");
                          Settings.Commit();
                          var maxVersion = welcome.MaxVersion;
                          // The optional prompt appears once per new maximum: with 40 stored, a
                          // server value of 41 and app version 40, 41 is stored and the popup
                          // shows; a later 41 is not greater than the stored 41, so no popup
                          // follows.
                          if (maxVersion > Settings.Get<int>("maxVersion", 0))
                          {
                              Settings.Set("maxVersion", maxVersion);
                              Settings.Commit();
                              if (maxVersion > WikiSettings.Version)
                              {
                                  ShowUpdatePopup(false);
                              }
                          }
                      }
                      else if (response.Message == "Version")
                      {
                          // A "Version" message marks this app version as forced, so later
                          // CheckForUpdate calls keep prompting.
                          Settings.Set("versionNeedsForceUpdate", WikiSettings.Version);
                          Settings.Commit();
                          ShowUpdatePopup(true);
                      }
                  }
                  catch (GeneralException)
                  {
                  }
              });
        }

        public static void ShowUpdatePopup(bool required)
        {
            // The popup is shown on the main thread; a required popup gets no Later button.
            Device.BeginInvokeOnMainThread(delegate
            {
                PopupBox.Question((ContentPage)Application.Current.MainPage,
                    AppResources.PopupBox_Title_UpdateBravaLin,
                    string.Format(AppResources.PopupBox_Message_UpdateBravaLin, WikiSettings.AppName),
                    null,
                    null,
                    required ? null : AppResources.Button_Later,
                    AppResources.Button_UpdateNow,
                    null, null, false, Common.Enums.PopupBoxTransition.Fade,
                    delegate (PopupBox box, int which, string text)
                    {
                        if (which == PopupBox.Ok)
                        {
                            Launcher.UpdateApp();
                            // For a required update, CheckForUpdate runs again and, while the
                            // marker still matches this version, shows the popup once more after
                            // the update is launched.
                            if (required)
                            {
                                CheckForUpdate();
                            }
                        }
                    });
            });
        }
    }
}
