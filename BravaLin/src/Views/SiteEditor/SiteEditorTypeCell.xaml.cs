/*
 * Shows one site type as a cell. Taps on its main button are forwarded through OnClicked with the
 * cell as sender. The more button shows the bound type's name and description in a popup.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.ViewModels;
using BravaLin.Views.MainPage;
using BravaLin.Localization;
using BravaLin.Views.Core;

namespace BravaLin.Views.SiteEditor
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SiteEditorTypeCell : ContentView
    {
        public static double MinCellHeight = 61;
        public static double BaseCellHeight = 60;
        public static double DescriptionPadding = 60;
        
        #region Constructrs

        public SiteEditorTypeCell()
        {
            InitializeComponent();
        }

        #endregion
        
        public event EventHandler OnClicked;

        #region Event Handlers

        private void Button_Clicked(object sender, EventArgs e)
        {
            // The null-conditional call means a tap with no subscribers is simply ignored.
            OnClicked?.Invoke(this, e);
        }

        void BtnMore_Clicked(object sender, EventArgs e)
        {
            var vm = BindingContext as SiteTypeViewModel;
            // Does nothing when the binding context is not a SiteTypeViewModel.
            if (vm == null) return;
            PopupBox.Message(MainPageView.Current, vm.Type.Name, vm.Type.Desc, null, false, AppResources.Button_Ok);
        }
        #endregion
    }
}
