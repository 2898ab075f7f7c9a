/*
 * A name filter view whose text box starts with Filters.name, reports its trimmed text to callers,
 * notifies the parent FiltersPageView on every edit and fits the clear button to the view's width.
 * On UWP the entry starts out of the tab order with BoxTxt showing; a tap hides BoxTxt and focuses
 * the entry, and losing focus restores that state.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Models.Wiki;
using BravaLin.Models.Core;
using BravaLin.Localization;

namespace BravaLin.Views.FiltersPage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NameFilter : ContentView
    {
		public NameFilter ()
		{
			InitializeComponent();

            TxtName.Text = Filters.name;

            if (Device.RuntimePlatform == Device.UWP)
            {
                TxtName.IsTabStop = false;
                BoxTxt.IsVisible = true;
                
                // After 250 ms the text is blanked, then Filters.name is set back through the main
                // thread.
                TaskEx.DelayRun(250, () => 
                {
                    TxtName.Text = "";

                    Device.BeginInvokeOnMainThread(() => {
                        TxtName.Text = Filters.name;
                    });
                });
            }
		}
        public string GetName()
        {
            if (TxtName.Text == null)
                return "";

            return TxtName.Text.Trim();
        }

        void ContentView_SizeChanged(object sender, EventArgs e)
        {
            // Wider than 340 gives the localized label, an 80 px button and 55 right padding;
            // otherwise "X", 25 px and no padding.
            var isBigScreen = Width > 340;

            BtnClear.Text = isBigScreen ? AppResources.Button_Clear : "X";
            BtnClear.WidthRequest = isBigScreen ? 80 : 25;

            TxtName.TextPaddingRight = isBigScreen ? 55 : 0;
        }

        /// <summary>
        /// Whitespace-only text counts as not applied, in line with GetName trimming it to "".
        /// </summary>
        public bool CheckIfApplied()
        {
            if (TxtName.Text != null && TxtName.Text.Trim().Length > 0)
                return true;

            return false;
        }

        public void Reset()
        {
            TxtName.Text = string.Empty;
        }

        #region Event Methods
        void TxtName_TextChanged(object sender, TextChangedEventArgs e)
        {
            this.GetParentView<FiltersPageView>()?.FiltersChanged();
            // Any text, even spaces, shows the clear button.
            BtnClear.IsVisible = TxtName.Text.Length > 0;
        }
        void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            TxtName.IsTabStop = true;
            BoxTxt.IsVisible = false;
            // Focus is deferred 50 ms, after the tab stop and overlay changes.
            TaskEx.DelayRun(50, () => 
            {
                TxtName.Focus();
            });
        }
        void TxtName_Unfocused(object sender, FocusEventArgs e)
        {
            if (Device.RuntimePlatform == Device.UWP)
            {
                TxtName.IsTabStop = false;
                BoxTxt.IsVisible = true;
            }
        }
        void BtnClear_Clicked(object sender, EventArgs e)
        {
            // Clearing raises TextChanged, which notifies the parent and hides this button.
            TxtName.Text = "";
            TxtName.Unfocus();
        }
        #endregion
	}
}
