using System;
using BravaLin.Localization;
using BravaLin.Models.Wiki;
using Xamarin.Forms;

namespace BravaLin.Views.SiteDetails
{
    /// <summary>
    /// The form of a "site closed" report: permanent or temporary, from which day (and until
    /// which day when temporary), and a comment. A day counts as set once it was picked.
    /// </summary>
    public class SiteClosureArea : ContentView
    {
        readonly Switch swPermanent = new Switch();
        readonly DatePicker dpStart = new DatePicker { Format = "dd/MM/yyyy" };
        readonly DatePicker dpEnd = new DatePicker { Format = "dd/MM/yyyy" };
        readonly Label lblStartError = new Label { TextColor = WikiColor.Red, FontSize = WikiFont.Tiny, IsVisible = false };
        readonly Label lblEndError = new Label { TextColor = WikiColor.Red, FontSize = WikiFont.Tiny, IsVisible = false };
        readonly Editor txtComment = new Editor { HeightRequest = 80, Placeholder = AppResources.PopupBox_Title_ReportReason };

        public DateTime? StartDate { get; private set; }
        public DateTime? EndDate { get; private set; }

        /// <summary>
        /// 1 for a permanent closure, 0 for a temporary one.
        /// </summary>
        public int IsPermanent => swPermanent.IsToggled ? 1 : 0;

        public string Text => txtComment.Text ?? "";

        public SiteClosureArea()
        {
            dpStart.DateSelected += (s, e) => { StartDate = e.NewDate; lblStartError.IsVisible = false; };
            dpEnd.DateSelected += (s, e) => { EndDate = e.NewDate; lblEndError.IsVisible = false; };
            dpStart.Unfocused += (s, e) => { StartDate = dpStart.Date; lblStartError.IsVisible = false; };
            dpEnd.Unfocused += (s, e) => { EndDate = dpEnd.Date; lblEndError.IsVisible = false; };
            swPermanent.Toggled += (s, e) => dpEnd.IsEnabled = !swPermanent.IsToggled;

            Content = new StackLayout
            {
                Padding = new Thickness(15, 5),
                Children =
                {
                    new StackLayout { Orientation = StackOrientation.Horizontal, Children = { new Label { Text = AppResources.Lbl_ClosedSite, VerticalOptions = LayoutOptions.Center }, swPermanent } },
                    new Label { Text = AppResources.Lbl_Start }, dpStart, lblStartError,
                    new Label { Text = AppResources.Lbl_ClosedSiteTemporary }, dpEnd, lblEndError,
                    txtComment
                }
            };
        }

        /// <summary>
        /// Shows the message under the start day (start) or the end day.
        /// </summary>
        public void FlashError(bool start, string message)
        {
            var label = start ? lblStartError : lblEndError;
            label.Text = message;
            label.IsVisible = true;
        }
    }
}
