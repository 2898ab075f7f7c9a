/*
 * Cell in an icon picker that reports each tapped icon, with this cell's binding context, to the
 * enclosing IconSelectorView.
 */
using BravaLin.Models.Core;
using Xamarin.Forms.Xaml;
using Xamarin.Forms;
using System;

namespace BravaLin.Views.Planner
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PlaceIconCell : ContentView
    {
        public static Color BackFaded { get; } = new Color(0, 0, 0, 0.5019607843137255);

        public PlaceIconCell()
        {
            InitializeComponent();
        }

        void Icon_Clicked(object sender, EventArgs e)
        {
            // The icon is identified by its position among the StkIcons children, so reordering
            // them changes the index passed.
            this.GetParentView<IconSelectorView>().SetIcon(BindingContext, StkIcons.Children.IndexOf(sender as View));
        }
    }
}
