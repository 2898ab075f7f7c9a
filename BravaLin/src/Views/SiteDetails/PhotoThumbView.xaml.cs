/*
 * Code-behind for a photo thumbnail that gives its image control to a bound SitePhotoViewModel,
 * keeps a text background sized to its label, and passes image taps to the nearest enclosing
 * SitePhotosView.
 */
using System;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using BravaLin.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.SiteDetails
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PhotoThumbView : ContentView
    {
        public static double ViewWidth = 240;
        public static double ViewHeight = 250;

        public Action<PhotoThumbView> OnClick { get; set; }

        public PhotoThumbView()
        {
            InitializeComponent();
        }


        public Views.Core.WebImageView GetImage()
        {
            return Img;
        }

        #region SIZE

        private void ContentEditView_SizeChanged(object sender, EventArgs e)
        {
        }

        private void LblText_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the box 10 units taller than the label, so a 20-high label gives a 30-high
            // box.
            BoxText.HeightRequest = LblText.Height + 10;
        }

        #endregion

        #region BINDING CONTEXT

        void ContentView_BindingContextChanged(object sender, EventArgs e)
        {
            SitePhotoViewModel vm = BindingContext as SitePhotoViewModel;

            if (vm != null)
            {
                vm.img = Img;
            }
        }
        #endregion

        /// <summary>
        /// One command is shared by every thumbnail; its parameter picks whose OnClick runs, and a
        /// non-thumbnail parameter does nothing.
        /// </summary>
        private static readonly Command tapped = new Command(a =>
        {
            if (a is PhotoThumbView view)
                view.OnClick?.Invoke(view);

        });



        void TapImage_Tapped(object sender, EventArgs e)
        {
            var vm = this.BindingContext as SitePhotoViewModel;
            if (vm == null) return;

            // Taps are dropped when no SitePhotoViewModel is bound or no SitePhotosView ancestor
            // exists.
            this.GetParentView<SitePhotosView>()?.
                TapPhoto(sender as View, vm);
        }
    }
}
