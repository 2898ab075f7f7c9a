/*
 * Code-behind for a cell whose layout is compiled from XAML. The constructor loads that layout,
 * and ClickedButton lets outside code trigger Btn's click.
 */
using System;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using AppResources = BravaLin.Localization.AppResources;
#pragma warning disable CS0612 // Type or member is obsolete

namespace BravaLin.Views.MainPage
{
    [XamlCompilation(XamlCompilationOptions.Compile)] 
    public partial class FlagFilterCell
    {
        /// <summary>
        /// Static and writable, so one change affects every cell.
        /// </summary>
        public static double CellHeight = 48;

        public FlagFilterCell()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Forwards to Btn.Click so callers never touch Btn directly.
        /// </summary>
        public void ClickedButton()
        {
            Btn.Click();
        }
    }
}
