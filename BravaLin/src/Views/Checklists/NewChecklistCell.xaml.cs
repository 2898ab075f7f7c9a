/*
 * Code-behind for the new-checklist cell, which only loads its XAML layout.
 */
using BravaLin.Localization;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using Xamarin.Forms;

namespace BravaLin.Views.Checklists
{
    public partial class NewChecklistCell : ContentView
    {
        public NewChecklistCell()
        {
            InitializeComponent();
        }
    }
}
