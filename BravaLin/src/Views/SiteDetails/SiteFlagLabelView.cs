using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using Xamarin.Forms;

namespace BravaLin.Views.SiteDetails
{
    /// <summary>
    /// One of a site's features in the expanded features list: the icon and name of the SiteFlag
    /// it is bound to. The list lays the labels out 36 high.
    /// </summary>
    public class SiteFlagLabelView : ContentView
    {
        readonly ImageView icon = new ImageView { WidthRequest = 24, HeightRequest = 24, VerticalOptions = LayoutOptions.Center };
        readonly Label name = new Label { FontSize = WikiFont.Small, TextColor = WikiColor.Black, VerticalOptions = LayoutOptions.Center, LineBreakMode = LineBreakMode.TailTruncation };

        public SiteFlagLabelView()
        {
            Content = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 10, Padding = new Thickness(15, 0), Children = { icon, name } };
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            var flag = BindingContext as SiteFlag;
            icon.Source = flag == null ? null : "flags/" + flag.File + ".png";
            name.Text = flag?.Name;
        }
    }
}
