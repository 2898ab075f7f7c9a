/*
 * Code-behind for a forum post cell: on resize it keeps the main grid inside the display's safe
 * zone, and the options button hands the bound post and the tapped view to the forums service.
 */
using Xamarin.Forms.Xaml;
using BravaLin.Models.Core;
using BravaLin.Services.Interfaces;
using BravaLin.ViewModels;
using DryIoc;

namespace BravaLin.Views.Forum
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PostCell
    {
        public static double BaseCellHeight = 85d;
        public static double MinCellHeight = 108d;
        /// <summary>
        /// Static, so every cell shares one value, which the size handler overwrites.
        /// </summary>
        public static double TextViewPadding = 100d;

        private readonly IForumsService _forumsService;

        public PostCell()
        {
            InitializeComponent();

            _forumsService = _forumsService ?? App.Container.Resolve<IForumsService>();
        }
        
        private void ContentView_SizeChanged(object sender, System.EventArgs e)
        {
            var margin = Display.GetSafeZone();
            GrdMain.Margin = new Xamarin.Forms.Thickness(margin.Left, 0, margin.Right, 0);
            // With a safe zone of 20 left and 20 right, this gives 140.
            TextViewPadding = 100d + margin.HorizontalThickness;
        }

        private void BtnOptions_Clicked(object sender, System.EventArgs e)
        {
            // Null when the binding context isn't a ForumPostViewModel.
            var item = BindingContext as ForumPostViewModel;
            var view = sender as Xamarin.Forms.View;
            _forumsService.ReportContent(item, view, false);
        }
    }
}
