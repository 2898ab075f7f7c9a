/*
 * Shows a pin-moving popup that reports the user's choice through the constructor's callback and
 * then closes itself. It joins the back stack when built, and back, save and cancel all call the
 * callback before RemovePopup takes it off the stack and off the main page.
 */
using System;
using System.CodeDom.Compiler;
using BravaLin.Localization;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using BravaLin.Views.MainPage;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.Planner
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MovePinView : ContentView, IBackable
    {
        private readonly Action<bool> callback;

        public MovePinView(Action<bool> callback)
        {
            this.callback = callback;

            InitializeComponent();

            // RemovePopup undoes this registration, so each exit path must go through it.
            BackStack.Add(this);
        }

        public void OnBackPressed()
        {
            // A back press passes true, the same result as save, not cancel.
            callback(true);

            RemovePopup();
        }

        private void RemovePopup()
        {
            BackStack.Remove(this);

            MainPageView.Current.RemovePopupView(this, false);
        }

        private void ContentView_SizeChanged(object sender, EventArgs e)
        {
            Thickness safeZone = Display.GetSafeZone();

            GrdTitlePin.Margin = new Thickness(safeZone.Left,
                                               safeZone.Top,
                                               safeZone.Right,
                                               0);

            // Negative margins let the box reach back into the safe-zone insets, filling the area
            // the title grid avoids.
            BoxBlue.Margin = new Thickness(0 - safeZone.Left,
                                           0 - safeZone.Top,
                                           0 - safeZone.Right,
                                           0);
        }

        void BtnPinSave(object sender, EventArgs e)
        {
            callback(true);

            RemovePopup();
        }
        void BtnPinCancel(object sender, EventArgs e)
        {
            // Only cancel passes false.
            callback(false);

            RemovePopup();
        }
    }
}
