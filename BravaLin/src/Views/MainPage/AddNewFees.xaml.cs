/*
 * Popup for entering new fees, kept as a vertical stack of fee cells that starts with one cell and
 * grows on request. It scales in with a spring when built. On back, it fades and shrinks before
 * removing itself from the back stack and the main page's popups. Cells are matched by
 * description, compared without regard to case, either to shake the matching ones or to list the
 * descriptions in use.
 */
using System;
using System.Collections.Generic;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using BravaLin.Views.SiteDetails;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.MainPage
{
    // View Class
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddNewFees : ContentView, IBackable
    {
        public AddNewFees()
        {
            InitializeComponent();

            // Set variables
            LblPrice.Text = "Price: " + WikiSettings.Currency;

            // Fee Cell
            StackFees.Children.Add(new PopupNewFeeCell(this, 1));

            // Animation
            var animation = new ViewMotion.MyAnimation(v => GrdPopup.Scale = v, 0.5, 1);
            animation.Commit(this, "Appear", ViewMotion.FrameRate, 250, Easing.SpringOut);
        }
        void BtnBack_Clicked(object sender, EventArgs e) => OnBackPressed();
        public void OnBackPressed()
        {
            // Disappear
            ViewMotion.Animate(this, "Disappear", y =>
            {
                // Opacity reaches zero at y = 0.8, so y = 0.4 gives 0.5 and the popup is invisible
                // for the last fifth of the animation.
                Opacity = 1 - Math.Min(1, y / 0.8);
                GrdPopup.Scale = MathEx.Lerp(1, 0.5, y, Easing.SinIn);
            }, 250, () =>
            {
                // Runs only after the 250 ms animation has finished.
                BackStack.Remove(this);
                MainPageView.Current.RemovePopupView(this, true);
            });
        }

        // Fees
        public void AddNewFeeCell()
        {
            StackFees.Children.Add(new PopupNewFeeCell(this, 1));
        }
        public void HighlightCell(string text)
        {
            foreach (PopupNewFeeCell cell in StackFees.Children)
            {
                if (cell.description.ToLower() == text.ToLower())
                {
                    cell.ShakeCell();
                }
            }
        }
        public List<string> GetUsedDescriptions()
        {
            var lst = new List<string>();
            foreach (PopupNewFeeCell cell in StackFees.Children)
            {
                // Descriptions equal to "other" in any letter case are left out of the list.
                if (cell.description.ToLower() != "other")
                {
                    lst.Add(cell.description);
                }
            }
            return lst;
        }

        // Events
        void ContentView_SizeChanged(object sender, EventArgs e)
        {
            // Leaves 15 units on each side and caps the width at 450: a width of 400 gives 370,
            // and 600 gives 450.
            GrdPopup.WidthRequest = Math.Min(Width - 30, 450);
        }
        public static int StringToPrice(string s)
        {
            // Walks backward so that removing a character does not shift the characters still to
            // be checked.
            for (int i = s.Length - 1; i >= 0; --i)
            {
                var c = s[i];
                if (c >= '0' && c <= '9' || c == '.')
                {
                    continue;
                }
                s = s.Substring(0, i) + s.Substring(i + 1);
            }
            // Converts to hundredths, rounding half up, since the minus sign has been stripped:
            // "$12.345" becomes "12.345", and 1234.5 plus 0.5 truncates to 1235.
            return (int)(s.ToDouble() * 100 + 0.5);
        }
        void BtnDone_Clicked(object sender, EventArgs e)
        {
            
        }
    }
}
