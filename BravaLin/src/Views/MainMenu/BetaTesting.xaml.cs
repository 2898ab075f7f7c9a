/*
 * A beta feedback form that checks the name, email and message fields, then builds a plain-text
 * report from the feedback plus device, display, wiki version and settings details.
 * BtnSend_Clicked runs the checks and assembles the text, using TryAction so that any detail which
 * throws puts its exception message in the report instead of stopping it. SendEmail locks the form
 * and posts the report on a background task. It then returns to the main thread to unlock the form
 * and show a success or failure popup.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using System.Threading.Tasks;

namespace BravaLin.Views.MainMenu
{
    //############################################################

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BetaTesting : ContentView
    {
        //--------------------------------------------------------

        public BetaTesting()
        {
            // The XAML controls exist only after InitializeComponent, so TxtEmail cannot be filled
            // before this call.
            InitializeComponent();

			// Pre-fill user info if available
			if (User.Me.Id > 0)
			{
				// The email is pre-filled only for a signed-in account, when the id is positive;
				// otherwise the field keeps its XAML default.
				TxtEmail.Text = User.MyEmail;
			}
		}

		//--------------------------------------------------------

        private void BtnSend_Clicked(object sender, EventArgs e)
        {
            // All three checks run even after one fails, so every bad field flashes at once; error
            // collects the results.
            bool error = false;

            //------

            if (TxtName.Text.Trim().Length < 2)
            {
                // The name is trimmed first, so " a " becomes "a", has length 1 and is rejected.
                TxtName.FlashError("TOO SHORT!");
                error = true;
            }

            //------

            if (TxtEmail.Text.Trim().IsValidEmail() == false)
            {
                TxtEmail.FlashError("INVALID!");
                error = true;
            }

            //------

            if (TxtBody.Text.Trim().Length < 5)
            {
                // The message must have at least 5 characters once surrounding whitespace is
                // removed.
                TxtBody.FlashError("TOO SHORT!");
                error = true;
            }

            //------

            if (error == false)
            {
				//--------

                string postText = "\n\n";

                postText += "Feedback:" + TxtBody?.Text?.Trim();

                postText += "\n\n";

                // Beta info
                postText += TryAction("\nDevice Info: ", () => DeviceId.BetaDetails);

                // Width and height are joined with " x ", giving for example "360 x 640".
                postText += TryAction("\nScreenSize: ", () => Display.SizeDP.Width + " x " + Display.SizeDP.Height);
                postText += TryAction("\nDisplayScale: ", () => Display.Scale.ToString());
                // The safe-zone insets are written in Left, Top, Right, Bottom order, separated by
                // commas.
                postText += TryAction("\nSafeZone: ", () =>
                {
                    var safezone = Display.GetSafeZone();
                    return safezone.Left + ", " + safezone.Top + ", " + safezone.Right + ", " + safezone.Bottom;
                });

                postText += TryAction("\nWikiVersion: ", () => WikiSettings.Version.ToString());
                postText += TryAction("\nDevice: ", () => DeviceId.Code);

				// Settings
				postText += TryAction("\n\nSettings:\n", () => Settings.GetAll());

				postText += "\n";

                //--------
                try
                {
                    // This catch covers only exceptions that SendEmail throws before its
                    // background task starts.
                    SendEmail(postText);
                }
                catch (Exception)
                {
                    // Show message to user
                    PopupBox.Message(MainPageView.Current, "Uh oh!",
                          "Something went wrong. Please try again", null, false);
                }                                       
            }
        }

        //--------------------------------------------------------

        private string TryAction(string title, Func<string> action)
        {
			// The title is always kept. A null action adds nothing after it, and a throwing action
			// adds its exception message, for example "\nDisplayScale: " followed by that message.
			string output = title;

			try
			{
				output += action?.Invoke();
			}
			catch (Exception ex)
            {
                output += ex.Message;
            }

            return output;
        }

        //--------------------------------------------------------

        private void SendEmail(string message)
        {
            //-------

            GrdMain.IsEnabled = false;
			BtnSend.ShowLoader = true;

            //-------

            Task.Run(() =>
            {
                //-------

                // Encode Email
                var email = Encode.Base64Encode(TxtEmail.Text.Trim());

                //-------

                var postData = new List<PostData>
                {
                    new PostData("name", TxtName.Text.Trim()),
                    new PostData("reply", email),
                    new PostData("text", message),
                    new PostData("deviceId", User.DeviceId),
					new PostData("platform", Device.RuntimePlatform)
                };

                // Append Account Id
                User.PostAccountId(postData);

				// Include account email for reference
				if (User.Me.Id > 0)
				{
					// Encode Email
					var accEmail = Encode.Base64Encode(User.MyEmail);
					// The account email is added only for a signed-in account, and it is
					// Base64-encoded in the same way as the reply address.
					postData.Add(new PostData("accEmail", accEmail));
				}

				//-------                     

				// Send To Server
				var xml = Downloader.PostToString(WikiSettings.UrlHeader + @"contactUs.php",
                                                                postData, null, true);

                //-------

                Device.BeginInvokeOnMainThread(() =>
                {
                    //---

                    BtnSend.ShowLoader = false;
					// The form is unlocked before the reply is processed, so it becomes usable
					// again after both success and failure.
					GrdMain.IsEnabled = true;
                    //---                

                    Downloader.ProcessXml(xml,
                    (ok) =>
                    {						
                        // On success the flag is saved and the menu closed only when the user
                        // dismisses this popup.
                        PopupBox.Message(MainPageView.Current,
						      "Feedback Sent",
                              "Thank you for the feedback.\nWe will contact you via email if we require further information.",						      
						      _ok: "Ok", _callback: (sender, response, tag) =>
						      {
								  // Mark as done
								  Settings.Set("hasGivenBetaFeedback", true);
								  // Commit runs after Set, so the feedback flag is persisted and
								  // not only changed in memory.
								  Settings.Commit();

							      // The user goes back out of the feedback view only after
							      // confirming the thank-you message.
							      MainMenuView.Current.OnBackPressed();
						      });

                    }, (fail) =>
                    {
                        // Unable to send email                   
                        PopupBox.Message(MainPageView.Current, "Unable To Send",
                              "Please try again later.", null, false, "Ok",
                                     null, Common.Enums.PopupBoxTransition.Center, null);
                    });
                });
                //---

            });

            //-------
        }

        //--------------------------------------------------------

        private void TxtBody_Focused(object sender, FocusEventArgs e)
        {
            // The stroke around the message box turns white while the box has focus.
            BoxStroke.StrokeColor = WikiColor.White;
        }

        //--------------------------------------------------------

        private void TxtBody_Unfocused(object sender, FocusEventArgs e)
        {
            // The stroke goes back to light blue when the message box loses focus.
            BoxStroke.StrokeColor = WikiColor.LightBlue;
        }

        //--------------------------------------------------------
    }
}
