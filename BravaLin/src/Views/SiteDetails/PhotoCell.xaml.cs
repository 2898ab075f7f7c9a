/*
 * Lays out up to several photo thumbnails side by side in one cell, taking a SitePhotoViewModel
 * array as its binding context. Thumbnail views in the grid are reused by index across rebinds:
 * slots with a photo are shown and rebound, and leftover slots are hidden and unbound. After each
 * rebind, and on size changes, the horizontal layout is recomputed from the cell width and the
 * array length.
 */
using System;
using BravaLin.ViewModels;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.SiteDetails
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PhotoCell : ContentView
    {
        public static double StackPadding = 0;
        public static Thickness ViewMargin = new Thickness(1);
        /// <summary>
        /// Cell size is the thumbnail size plus the 1-unit margin on both sides, e.g. ViewHeight +
        /// 2.
        /// </summary>
        public static double CellHeight = PhotoThumbView.ViewHeight + ViewMargin.Top + ViewMargin.Bottom;
        public static double MinCellWidth = PhotoThumbView.ViewWidth + ViewMargin.Left + ViewMargin.Right;

        public PhotoCell()
        {
            InitializeComponent();
        }

        public event EventHandler Clicked;

        public static readonly BindableProperty ClickedProperty = BindableProperty.Create(
            nameof(Clicked),
            typeof(EventHandler),
            typeof(PhotoCell),
            null,
            BindingMode.OneWayToSource);

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // Declared outside the loop so the cleanup loop below resumes at the first index past
            // the array; with a non-array context it stays 0 and every child is hidden.
            var i = 0;
            if (BindingContext is SitePhotoViewModel[] thumbs)
            {
                for (i = 0; i < thumbs.Length; i++)
                {
                    if (thumbs[i] is SitePhotoViewModel thumb)
                    {
                        PhotoThumbView view;

                        if (i < GrdThumbs.Children.Count)
                        {
                            view = (PhotoThumbView)GrdThumbs.Children[i];
                            view.IsVisible = true;
                        }
                        else
                        {
                            view = new PhotoThumbView { OnClick = OnThumbClicked };
                            GrdThumbs.Children.Add(view);
                        }

                        view.BindingContext = thumb;
                    }
                    else if (i < GrdThumbs.Children.Count)
                    {
                        var view = (PhotoThumbView)GrdThumbs.Children[i];
                        view.IsVisible = false;
                        view.BindingContext = null;
                    }
                }
            }

            while (i < GrdThumbs.Children.Count)
            {
                GrdThumbs.Children[i].BindingContext = null;
                GrdThumbs.Children[i].IsVisible = false;
                i++;
            }

            // Called directly with null arguments, which the handler never reads, so positions
            // match the new array length.
            ContentView_SizeChanged(null, null);
        }

        private void ContentView_SizeChanged(object sender, EventArgs e)
        {
            if (BindingContext is SitePhotoViewModel[] thumbs)
            {
                // A single photo spans the full cell width; its margin is only reassigned when its
                // left margin is not already zero.
                if (thumbs.Length == 1)
                {
                    for (var i = 0; i < GrdThumbs.Children.Count; i++)
                    {
                        var view = (PhotoThumbView)GrdThumbs.Children[i];
                        view.WidthRequest = Width;

                        if (view.Margin.Left != 0)
                            view.Margin = new Thickness(0, ViewMargin.Top, 0, 0);
                    }
                }
                else
                {
                    // Views share the grid and are placed by left margin. With Width 300,
                    // StackPadding 0 and 3 photos, colWidth is 100, each WidthRequest is 98 and
                    // left margins are 1, 101 and 201.
                    var colWidth = (Width - StackPadding) / thumbs.Length;
                    var colDouble = StackPadding * 0.5;

                    // Iterates every child, including hidden ones, while the column width comes
                    // from the array length.
                    for (var i = 0; i < GrdThumbs.Children.Count; i++)
                    {
                        var view = (PhotoThumbView)GrdThumbs.Children[i];
                        view.WidthRequest = colWidth - ViewMargin.HorizontalThickness;
                        view.Margin = new Thickness((i * colWidth) + ViewMargin.Left + colDouble, ViewMargin.Top, 0, 0);
                    }
                }
            }
        }

        private void OnThumbClicked(PhotoThumbView thumb)
        {
        }
    }
}
