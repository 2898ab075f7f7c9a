/*
 * Shows one common word from site comments; tapping it sends the word's Text as a search to the
 * enclosing SiteCommentsView, and the parent cell sets its side margins on resize.
 */
using BravaLin.Models.Core;
using BravaLin.ViewModels;
using Xamarin.Forms.Xaml;
using Xamarin.Forms;
using System;

namespace BravaLin.Views.SiteDetails
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CommonWordsInnerCell : ContentView
    {
        public CommonWordsInnerCell(SiteCommentCommonWordsViewModel vm)
        {
            InitializeComponent();
            BindingContext = vm;
        }

        void ButtonGrid_Clicked(object sender, EventArgs e)
        {
            if (BindingContext != null)
            {
                this.GetParentView<SiteCommentsView>()?.SetSearch(
                    (BindingContext as SiteCommentCommonWordsViewModel).Text);
            }
        }

        public void SetMargins(double m)
        {
            // Only the side margins vary; the fixed 10 sits above the text label and below the
            // reviews label.
            LblText.Margin = new Thickness(m, 10, m, 0);
            LblReviews.Margin = new Thickness(m, 0, m, 10);
        }
    }
}
