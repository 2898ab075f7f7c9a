/*
 * Shows a review-request popup to activated users once the app has been opened enough times and
 * enough days have passed, then runs a small Yes/No dialog. TriggerAskForReview is called
 * repeatedly: the first call in a process checks and updates persisted counters, and the third
 * call shows the popup after a delay if the device is online. Inside the popup, the question field
 * selects what each button does, moving between the thumbs prompt, a feedback offer, a rating
 * offer and a feedback form. Answers are saved through Settings, so a declined, accepted or
 * twice-postponed request is not shown again.
 */
using System;
using DryIoc;
using BravaLin.Common.Enums;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using BravaLin.Services.Interfaces;
using BravaLin.Views.Core;
using BravaLin.Localization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Managers;

namespace BravaLin.Views.MainPage
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AskForReview : ContentView, IBackable
	{
        /// <summary>
        /// Dialog stage: 0 is the thumbs prompt, 1 follows No (offer feedback), 2 follows Yes
        /// (offer rating), 3 is the feedback form.
        /// </summary>
        int question;

        readonly IWikiService _wikiService;

        /// <summary>
        /// Static, so it counts calls for the whole process; -1 stops all further triggering until
        /// restart.
        /// </summary>
        static int triggerCounter;

        const string ReviewDontAsk = "reviewDontAsk";
        const string ReviewAskDay = "reviewAskDay";
        const string ReviewTimesOpened = "reviewTimesOpened";
        const string ReviewAskCount = "reviewAskCount";

        /// <summary>
        /// The open count and the day gap must both be met before asking.
        /// </summary>
        const int OpensRequired = 15;
        const int DaysRequired = 15;

        public static void TriggerAskForReview()
        {
            if (triggerCounter >= 0 && Activation.IsActivated())
            {
                triggerCounter++;

                if (triggerCounter == 1)
                {
                    // Any nonzero value means the user has already answered or declined for good.
                    if (Settings.GetInt(ReviewDontAsk) != 0)
                    {
                        triggerCounter = -1;
                        return;
                    }

                    int check = Settings.GetInt(ReviewAskDay);
                    int opens = Settings.GetInt(ReviewTimesOpened) + 1;

                    // First run with no ask date stored: schedule it DaysRequired days ahead, 15 *
                    // 86400 = 1,296,000 added to Time.NowUTC.
                    if (check == 0)
                    {
                        check = Time.NowUTC + DaysRequired * 24 * 60 * 60;
                        Settings.Set(ReviewAskDay, check);
                    }

                    // The open count grows on every first trigger of a process, even when the ask
                    // is not due yet.
                    Settings.Set(ReviewTimesOpened, opens);
                    Settings.Commit();

                    // For example, opens 14 stops here, and opens 15 before the stored date also
                    // stops; otherwise the counter stays at 1 so later calls can continue.
                    if (opens < OpensRequired || Time.NowUTC < check)
                    {
                        triggerCounter = -1;
                        return;
                    }
                }
                else if (triggerCounter >= 3)
                {
                    // Offline returns without resetting the counter, so a later call retries.
                    if (!Connectivity.IsOnline()) return;

                    triggerCounter = -1;

                    TaskEx.DelayRun(1500, () =>
                    {
                        MainPageView.Current?.AddPopupView(new AskForReview(), false);
                    });
                }
            }
        }

        public AskForReview ()
		{
			InitializeComponent();

            // The field is still null here, so the service is always resolved from the container.
            _wikiService = _wikiService ?? App.Container.Resolve<IWikiService>();

            // Registered so OnBackPressed can remove it once its closing animation ends.
            BackStack.Add(this);

            Show();
        }

        void Show()
        {
            // The shared content grid is moved into GrdPopup, or into FramePopup on UWP, before
            // being taken out of GrdMain.
            if (Device.RuntimePlatform != Device.UWP)
            {
                GrdPopup.Children.Add(GrdContent);
            }
            else
            {
                FramePopup.Content = GrdContent;
            }

            GrdMain.Children.Remove(GrdContent);


            // Over 200 ms the backdrop fades to 75% black while the popup fades in and shrinks
            // from 1.1 to 1.
            ViewMotion.Animate(this, "Appear", (x) =>
            {
                BackgroundColor = Color.FromRgba(0, 0, 0, x * 0.75);

                if (Device.RuntimePlatform != Device.UWP)
                {
                    GrdPopup.Opacity = x;
                    GrdPopup.Scale = MathEx.Lerp(1.1, 1, x, Easing.SinOut);
                }
                else
                {
                    FramePopup.Opacity = x;
                    FramePopup.Scale = MathEx.Lerp(1.1, 1, x, Easing.SinOut);
                }
            },
            200);

            AnimateHand();
        }

        void AnimateHand()
        {
            // One 2000 ms wave: rotate to -15 degrees, swing to +15, then return to 0, each
            // segment using a part of the 0–1 time range.
            ViewMotion.Animate(ImgThumb, "Wave", (x) =>
            {
                ViewMotion.ClipTime(x, 0, 0.25, (z) =>
                {
                    ImgThumb.Rotation = MathEx.Lerp(0, -15, z, Easing.SinOut);
                });

                ViewMotion.ClipTime(x, 0.25, 0.75, (z) =>
                {
                    ImgThumb.Rotation = MathEx.Lerp(-15, 15, z, Easing.SinInOut);
                });

                ViewMotion.ClipTime(x, 0.75, 1, (z) =>
                {
                    ImgThumb.Rotation = MathEx.Lerp(15, 0, z, Easing.SinIn);
                });
            },
            0, 1,
            2000,
            null,
            null,
            () => question == 0);
        }

        public void OnBackPressed()
        {
            // Reverses the appear animation; removal from BackStack and from the main page happens
            // only after it completes.
            ViewMotion.Animate(this, "Disappear", (x) =>
            {
                BackgroundColor = Color.FromRgba(0, 0, 0, 0.75 - (x * 0.75));

                if (Device.RuntimePlatform != Device.UWP)
                {
                    GrdPopup.Opacity = (1 - x);
                    GrdPopup.Scale = MathEx.Lerp(1, 0.9, x, Easing.SinIn);


                }
                else
                {
                    FramePopup.Opacity = (1 - x);
                    FramePopup.Scale = MathEx.Lerp(1, 0.9, x, Easing.SinIn);
                }
            },
            200,
            () =>
            {
                BackStack.Remove(this);
                MainPageView.Current.RemovePopupView(this, true);
            });
        }

        void BtnYes_Clicked(object sender, EventArgs e)
        {
            if (question == 0)
            {
                question = 2;
                ImgThumb.AbortAnimation("Wave");
                ImgThumb.Rotation = 0;

                ImgThumb.Source = "ui/welcome/finished.png";
                LblTitle.Text = AppResources.MainPage_AskForReview_Awesome;
                LblCaption.Text = AppResources.MainPage_AskForReview_DoYouHaveAMomentToRateBravaLin;
            }
            else if (question == 1)
            {
                question = 3;
                LblTitle.Text = AppResources.MainPage_AskForReview_ProvideFeedback;
                LblCaption.IsVisible = false;
                ImgThumb.IsVisible = false;

                TxtName.IsVisible = true;
                TxtEmail.IsVisible = true;
                TxtText.IsVisible = true;
                // Send stays disabled until TxtText_TextChanged sees non-empty text.
                BtnYes.IsEnabled = false;

                BtnNo.Text = AppResources.Button_Cancel;
                BtnYes.Text = AppResources.Button_Send;
            }
            else if (question == 2)
            {
                // Choosing to rate ends all future requests before the store review opens.
                Settings.Set(ReviewDontAsk, 1);
                Settings.Commit();

                Launcher.ReviewApp();
                OnBackPressed();
            }
            else if (question == 3)
            {
                SendEmail();
            }
        }

        void SendEmail()
        {
            // Both containers are disabled during the request and re-enabled in the callback,
            // whatever the result.
            GrdPopup.IsEnabled = false;
            FramePopup.IsEnabled = false;

            string name = TxtName.Text?.Trim() ?? "";
            string email = TxtEmail.Text?.Trim() ?? "";
            // If TxtText is empty or null, the message is just the localized label and colon.
            string message = AppResources.MainPage_AskForReview_RateWikiFeedback + ":\n" + TxtText.Text?.Trim();

            _wikiService.SendEmail(name, email, message, (ManagerResult result) =>
            {
                GrdPopup.IsEnabled = true;
                FramePopup.IsEnabled = true;

                if (result.IsOk)
                {
                    Toast.Show(MainPageView.Current, AppResources.Toast_FeedbackSent, 2000);
                    OnBackPressed();
                }
                else
                {
                    // On failure the form stays open with its text, so the user can retry.
                    PopupBox.Message(MainPageView.Current, AppResources.PopupBox_Title_UnableToSend, AppResources.PopupBox_Message_TryAgainLater, null, false, "Ok");
                }
            });
        }

        void BtnNo_Clicked(object sender, EventArgs e)
        {
            if (question == 0)
            {
                question = 1;

                // Declining the first question already stops future requests, whatever happens
                // next.
                Settings.Set(ReviewDontAsk, 1);
                Settings.Commit();

                ImgThumb.AbortAnimation("Wave");
                ImgThumb.Rotation = 0;

                ImgThumb.Source = "ui/welcome/sad.png";
                LblTitle.Text = AppResources.MainPage_AskForReview_SorryToHear;
                LblCaption.Text = AppResources.MainPage_AskForReview_WouldYouLikeToProvideFeedback;
                return;
            }
            else if (question == 1)
            {
                OnBackPressed();
                return;
            }

            // Reached from stage 2 (declining to rate now) and stage 3 (cancelling the form). The
            // first time, count 1 postpones by 15 days; the second time, count 2 sets the
            // never-ask flag.
            int count = Settings.GetInt(ReviewAskCount) + 1;

            if (count < 2)
            {
                Settings.Set(ReviewAskCount, count);
                Settings.Set(ReviewAskDay, Time.NowUTC + DaysRequired * 24 * 60 * 60);
            }
            else
            {
                Settings.Set(ReviewDontAsk, 1);
            }

            Settings.Commit();
            OnBackPressed();
        }

        void TxtText_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Only gates the Send button while the feedback form is showing.
            BtnYes.IsEnabled = (TxtText.IsVisible) ? e.NewTextValue?.Length > 0 : true;
        }
    }
}
