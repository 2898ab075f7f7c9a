/*
 * A footer cell for paged site-detail lists. The string set as its binding context picks its
 * state: a spinner while loading, a load-more button, or a collapsed row. A click on that button
 * is passed to the LoadMore method of the comments, prices or photos view given as the parent.
 */
using System;
using BravaLin.Localization;
using BravaLin.Views.Core;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.SiteDetails
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoadingContentCell : ContentView
    {
        /// <summary>
        /// Left null by the parameterless constructor, in which case a click matches none of the
        /// type checks and does nothing.
        /// </summary>
        readonly object parent;

        public LoadingContentCell()
        {
            InitializeComponent();
        }

        public LoadingContentCell(object parent)
        {
            this.parent = parent;
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            Device.BeginInvokeOnMainThread(() =>
            {
                // Each state compares against lowercased resource text, so the bound string must
                // be lowercase to match, and a null or unmatched value turns the spinner off and
                // hides the button.
                ActWheel.IsActive = (BindingContext as string) == AppResources.Lbl_Loading.ToLower();
                BtnLoadMore.IsVisible = (BindingContext as string) == AppResources.Lbl_More.ToLower();
                // Only the hide value collapses the row to 0; every other value, including null,
                // gives 64.
                GrdMain.HeightRequest = (BindingContext as string) == AppResources.Lbl_Hide.ToLower() ? 0 : 64;
            });
        }

        private void BtnLoadMore_Clicked(object sender, EventArgs e)
        {
            if (parent is SiteCommentsView)
            {
                (parent as SiteCommentsView).LoadMore();
            }
            if (parent is SitePricesView)
            {
                (parent as SitePricesView).LoadMore();
            }
            if (parent is SitePhotosView)
            {
                (parent as SitePhotosView).LoadMore();
            }
        }
    }
}
