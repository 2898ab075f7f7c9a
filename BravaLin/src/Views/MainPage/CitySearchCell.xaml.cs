/*
 * Code-behind for a compiled-XAML city search cell that keeps an activity indicator placed just
 * after its label's text.
 */
using System;
using Xamarin.Forms.Xaml;
using XView = Xamarin.Forms.View;
using BravaLin.Localization;
using BravaLin.Views.Core;
using BravaLin.Models.Wiki;
using Xamarin.Forms;
using BravaLin.Models.Core;

namespace BravaLin.Views.MainPage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CitySearchCell : ContentView
    {
        public static double CellHeight = 46;

        public CitySearchCell()
        {
            InitializeComponent();
        }

        private void Label_SizeChanged(object sender, EventArgs e)
        {
            // Runs on each label resize, so the ring's left margin tracks the label: a label 80
            // units wide gives a left margin of 86.
            ActRing.Margin = new Thickness((sender as Label).Width + 6, 0, 0, 0);
        }
    }
}
