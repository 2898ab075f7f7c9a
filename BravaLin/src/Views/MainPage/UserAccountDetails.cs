/*
 * Shows a popup with a user's name and avatar straight away, then fetches that account's
 * statistics from the wiki on a background task and fills in the labels when the reply arrives.
 * The constructor adds the view to the back stack and fades it in. OnBackPressed, which the close
 * button also calls, fades it out and only then takes it off the back stack and the main page.
 * Load supplies the data and starts the request.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using BravaLin.Common.Constants;
using BravaLin.Common.Extensions;
using BravaLin.Common.Models;
using BravaLin.Localization;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;

using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.MainPage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UserAccountDetails : ContentView, IBackable
    {
        public UserAccountDetails()
        {
            InitializeComponent();

            // Add to back stack

            BackStack.Add(this);

            // Animate

            ViewMotion.Animate(this, "Appear", x =>
            {
                // As x runs from 0 to 1, the backdrop darkens from clear to 75% black and the
                // popup shrinks from 1.1 to 1; at x = 0.5 the alpha is 0.375.
                BackgroundColor = Color.FromRgba(0, 0, 0, x * 0.75);

                GrdPopup.Opacity = x;
                GrdPopup.Scale = MathEx.Lerp(1.1, 1, x, Easing.SinOut);
            }, 200);
        }

        void ButtonView_Clicked(object sender, EventArgs e)
        {
            OnBackPressed();
        }

        public void OnBackPressed()
        {
            ViewMotion.Animate(this, "Disappear", x =>
            {
                // This reverses the appear animation: alpha falls from 0.75 to 0 and the scale
                // drops from 1 to 0.9.
                BackgroundColor = Color.FromRgba(0, 0, 0, 0.75 - x * 0.75);

                GrdPopup.Opacity = 1 - x;
                GrdPopup.Scale = MathEx.Lerp(1, 0.9, x, Easing.SinIn);
            }, 200, () =>
            {
                // This runs in the completion callback, so the view stays on screen until the fade
                // has finished.
                BackStack.Remove(this);

                MainPageView.Current.RemovePopupView(this, true);
            });
        }

        void ContentView_SizeChanged(object sender, EventArgs e)
        {
        }

        public void Load(int userId, string name, string avatarFile, string avatarSrc, bool isAdmin)
        {
            // Set details

            LblUsername.Text = name;

            ImgAvatar.LocalPath = avatarFile;
            ImgAvatar.Source = avatarSrc;

            // The POST runs off the UI thread. Label updates are marshalled back with
            // BeginInvokeOnMainThread because views must be changed on the main thread.
            Task.Run(() =>
            {
                // Start request

                List<PostData> postData = new()
                {
                    new PostData(PostDataKeys.UserId, userId)
                };

                string xml = Downloader.PostToString(WikiSettings.UrlHeader + WikiApiEndpoints.Accounts.AccountStats, postData, null, true);

                Device.BeginInvokeOnMainThread(() =>
                {
                    // Hide loading

                    GrdLoading.IsVisible = false;

                    // Process XML

                    Downloader.ProcessXml(xml, s =>
                    {
                        // Update view

                        LblJoinDate.Text = string.Format(AppResources.MainPage_UserAccountDetails_MemberSince, Time.DateToString(s.GetXMLString("jt", 0).ToInt(), "MMMM yyyy"));

                        LblSitesAdded.Text = s.GetXMLString("sa", 0);
                        LblSitesEdited.Text = s.GetXMLString("se", 0);

                        int ratingCount = s.GetXMLString("rc", 0).ToInt();
                        int ratingSum = s.GetXMLString("rs", 0).ToInt();

                        LblRatingCount.Text = ratingCount.ToString();
                        // The zero check avoids dividing by zero, so an account with no ratings
                        // shows 0.0. For example, rs 14 and rc 4 give 3.5.
                        LblRatingAverage.Text = (ratingCount > 0 ? (float)ratingSum / ratingCount : 0f).ToString("N1") + " " + AppResources.MainPage_UserAccountDetails_Stars.ToLower();

                        LblComments.Text = s.GetXMLString("co", 0);
                        LblPrices.Text = s.GetXMLString("pr", 0);
                        LblPhotos.Text = s.GetXMLString("ph", 0);

                        LblForumThreads.Text = s.GetXMLString("ft", 0);
                        LblForumPosts.Text = s.GetXMLString("fp", 0);
                    }, null);
                });
            });
        }
    }
}
