/*
 * A XAML-compiled content view whose button click is re-raised as the public OnClicked event, with
 * the cell itself as sender; it also carries static default cell dimensions.
 */
using System;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Models.Wiki;
using BravaLin.Models.Core;
using BravaLin.Entities;
using BravaLin.ViewModels;

namespace BravaLin.Views.SiteEditor
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SiteEditorFlagCell : ContentView
    {
        /// <summary>
        /// These are static and writable, so a change affects every reader of the value.
        /// </summary>
        public static double CellWidth = 300;
        public static double CellHeight = 45;

        public SiteEditorFlagCell()
        {
            InitializeComponent();
        }

        private void Btn_Clicked(object sender, EventArgs e)
        {
            // Raising is skipped when no handler is subscribed.
            OnClicked?.Invoke(this, e);
        }

        public event EventHandler OnClicked;
    }
}
