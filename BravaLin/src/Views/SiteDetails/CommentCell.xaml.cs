/*
 * Code-behind for a comment cell that adjusts its layout when sizes change and offers a report
 * popup. On iOS, the main grid is inset by the display's safe zone while the white box is pulled
 * back out by the same amounts. The user label's width places the admin label and its backing box.
 * ShowOptions offers one report choice and, when it is picked, posts the content's id, site id and
 * type on a background thread, then hides the wait wheel and handles the reply on the main thread.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Localization;
using BravaLin.Common.Constants;
using BravaLin.Common.Enums;
using BravaLin.Common.Models;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using BravaLin.ViewModels;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using BravaLin.Views.SiteDetails;

namespace BravaLin.Views.SiteDetails
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CommentCell
    {
        public CommentCell()
        {
            InitializeComponent();
        }

        private void Current_SizeChanged(object sender, EventArgs e)
        {
            if (Device.RuntimePlatform == Device.iOS)
            {
                var safeZone = Display.GetSafeZone();
                GrdMain.Margin = new Thickness(safeZone.Left, 0, safeZone.Right, 5);
                // Negative safe-zone margins stretch the white box past the grid's inset, out to
                // the screen edges.
                BoxWhite.Margin = new Thickness(safeZone.Left * -1, 0, safeZone.Right * -1, 0);
            }
        }

        private void LblUser_SizeChanged(object sender, EventArgs e)
        {
            // With a user label 80 wide, the admin label starts at 190 and the box at 180. The box
            // is 20 wider than the label, so it pads 10 on each side.
            LblAdmin.Margin = new Thickness(LblUser.Width + 110, 19, 0, 0);
            BoxAdmin.Margin = new Thickness(LblUser.Width + 100, 19, 0, 0);
            BoxAdmin.WidthRequest = LblAdmin.Width + 20;
        }

        public static void ShowOptions(SiteContentViewModel vm, View view)
        {
            OptionsView optionsView = new OptionsView();
            optionsView.SetArrowPreference(ArrowDirection.Right, view, 200);

            List<string> buttons = new List<string>
            {
                vm.Type == Models.Sites.SiteContent.TypePhoto ? AppResources.Button_ReportPhoto : AppResources.Button_ReportComment
            };

            optionsView.Show(AppResources.PopupBox_Title_InappropriateQuestion, buttons, (o, which) =>
            {
                // Only one button exists, so index 0 is the report choice and -1 is ignored.
                if (which == -1) return;

                if (which == 0)
                {
                    PopupBox wheel;
                    wheel = PopupBox.Wheel(MainPageView.Current, AppResources.PopupBox_Title_SendingReport, AppResources.PopupBox_Message_PleaseWait, AppResources.Button_Cancel, (b, w, t) =>
                    {
                        // Cancel only clears the reference, so the later Hide is skipped. The
                        // upload still runs, and its reply is still processed.
                        wheel = null;
                    });

                    Task.Run(() =>
                    {
                        // add id, site id, type
                        List<PostData> postData = new List<PostData>
                        {
                            new PostData(PostDataKeys.PostId, vm.Id),
                            new PostData(PostDataKeys.SiteId, vm.SiteId),
                            new PostData(PostDataKeys.Type, vm.Type)
                        };

                        User.PostAccountId(postData);

                        var report = Downloader.PostToString(WikiSettings.UrlHeader + WikiApiEndpoints.Sites.ReportContent, postData, null, true);
                        // The post ran on a pool thread, so hiding the wheel and showing the toast
                        // are marshalled back to the UI thread.
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            wheel?.Hide();

                            // The toast appears only through the success callback, and the failure
                            // message is handed to ProcessXml.
                            Downloader.ProcessXml(report, ok =>
                            {
                                Toast.Show(MainPageView.Current, AppResources.Toast_ReportSent, 4000);
                            }, AppResources.PopupBox_Message_FailedToUploadReport, true);
                        });
                    });
                }
            });
        }
    }
}
