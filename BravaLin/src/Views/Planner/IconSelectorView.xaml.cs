/*
 * Shows a popup grid of every place icon so the user can pick one, then returns the pick through a
 * callback. The current choice lives in the static Selected property, and each row wrapper
 * compares itself against it to decide its highlight. The constructor registers the view on the
 * back stack and animates it in. Closing, by cancel, back or a pick, animates it out and only then
 * removes it from the back stack and the main page's popups.
 */
using System;
using System.Collections.Generic;
using BravaLin.Models.Core;
using BravaLin.Models.Planner;
using BravaLin.Models.Wiki;
using BravaLin.ViewModels;
using BravaLin.Views.MainPage;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.Planner
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IconSelectorView : ContentView, IBackable
    {
        public class MyPlaceIcon : ViewModel
        {
            public PlaceIcon icon;

            public string IconSource => icon.IconSource;

            /// <summary>
            /// Compares by reference against the shared static choice, so a row's highlight changes
            /// only after ReloadCell raises the change.
            /// </summary>
            public bool IsSelected => icon == IconSelectorView.Selected;

            public void ReloadCell()
            {
                OnPropertyChanged(nameof(IsSelected));
            }
        }

        /// <summary>
        /// Static so every row wrapper can read it; each new selector overwrites it with its
        /// starting icon.
        /// </summary>
        public static PlaceIcon Selected { get; set; }

        private readonly Action<PlaceIcon> callback;
        private readonly List<MyPlaceIcon> list = new List<MyPlaceIcon>();

        public IconSelectorView(PlaceIcon selected, Action<PlaceIcon> callback)
        {
            Selected = selected;
            this.callback = callback;

            InitializeComponent();

            BackStack.Add(this);

            foreach (var icon in PlaceIcons.IconList)
            {
                list.Add(new MyPlaceIcon()
                {
                    icon = icon
                });
            }

            LstIcons.ItemsSource = list;

            TaskEx.DelayRun(100, () =>
            {
                // x runs from 0 to 1 over 200 ms: the backdrop alpha rises to 0.75, and the scale
                // eases from 1.1 down to 1.
                ViewMotion.Animate(this, "Appear", (x) =>
                {
                    BackgroundColor = Color.FromRgba(0, 0, 0, x * 0.75);
                    GrdMain.Opacity = x;
                    GrdMain.Scale = MathEx.Lerp(1.1, 1, x, Easing.SinOut);
                },
                200,
                () =>
                {
                    // Scrolls only after the appear animation ends, putting the current icon's row
                    // at the top.
                    LstIcons.ScrollTo(PlaceIcons.IconList.IndexOf(Selected), -1, ScrollToPosition.Start, true);
                });
            });
        }

        public void OnBackPressed()
        {
            ViewMotion.Animate(this, "Disappear", (x) =>
            {
                // Reverses the appear animation: alpha drops from 0.75 to 0 and the scale shrinks
                // from 1 to 0.9.
                BackgroundColor = Color.FromRgba(0, 0, 0, 0.75 - (x * 0.75));
                GrdMain.Opacity = 1 - x;
                GrdMain.Scale = MathEx.Lerp(1, 0.9, x, Easing.SinIn);
            },
            200,
            () =>
            {
                BackStack.Remove(this);
                MainPageView.Current.RemovePopupView(this, true);
            });
        }

        void BtnCancel_Clicked(System.Object sender, System.EventArgs e)
        {
            OnBackPressed();
        }

        void ContentView_SizeChanged(System.Object sender, System.EventArgs e)
        {

        }

        void LstIcons_SelectionChanged(System.Object sender, Xamarin.Forms.SelectionChangedEventArgs e)
        {
            if (e.CurrentSelection != null && e.CurrentSelection.Count > 0)
            {
                if (e.CurrentSelection[0] is MyPlaceIcon icon)
                {
                    // Blocks further taps during the 250 ms delay, so a second pick cannot start a
                    // second callback and close.
                    LstIcons.InputTransparent = true;

                    Selected = icon.icon;

                    // Every row re-reads IsSelected, so the old highlight clears and the new one
                    // shows before closing.
                    foreach (var item in list)
                    {
                        item.ReloadCell();
                    }

                    TaskEx.DelayRun(250, () =>
                    {
                        callback(Selected);
                        OnBackPressed();
                    });
                }
            }
        }

        void TapGestureRecognizer_Tapped(System.Object sender, System.EventArgs e)
        {
            // A tap on a row's Grid selects that row's bound wrapper, which raises
            // SelectionChanged.
            LstIcons.SelectedItem = (sender as Grid).BindingContext;
        }
    }
}
