/*
 * Lays out one forum post row: it hides the user label and passes the admin flag to the user view,
 * fits its grid inside the display's safe zone on each resize, and sends the bound post and
 * pressed button to the forum service's report flow.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.ViewModels;
using System;
using DryIoc;
using BravaLin.Services.Interfaces;
using BravaLin.Models.Core;

namespace BravaLin.Views.Forum
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ThreadCell : ContentView
    {
        public static double BaseCellHeight = 123;
        public static double MinCellHeight = 142;
        /// <summary>
        /// Static, so each cell's resize overwrites the one value shared by all cells.
        /// </summary>
        public static double TextViewPadding = 117;

        private readonly IForumsService _forumsService;

        public ThreadCell(bool hideAdmin)
        {
            InitializeComponent();

            UserView.HideAdmin = hideAdmin;
            LblUser.IsVisible = !hideAdmin;

            // The field is still null here, so the service comes from the container.
            _forumsService = _forumsService ?? App.Container.Resolve<IForumsService>();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
        }

        private void ContentView_SizeChanged(object sender, EventArgs e)
        {
            var padding = Display.GetSafeZone();
            GrdMain.Margin = new Thickness(padding.Left, 0, padding.Right, 0);
            // Sums the label's left and right margins with the safe zone's left and right insets.
            TextViewPadding = LblText.Margin.HorizontalThickness + padding.HorizontalThickness;
        }

        private void BtnOptions_Clicked(object sender, EventArgs e)
        {
            var post = BindingContext as ForumPostViewModel;
            var btn = sender as View;

            _forumsService.ReportContent(post, btn, true);
        }
    }
}
