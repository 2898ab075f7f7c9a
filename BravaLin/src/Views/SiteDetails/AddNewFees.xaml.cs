/*
 * Shows a popup where the user builds a list of fee rows in StackFees, starting with one
 * PopupNewFeeCell. The popup fades and scales in when built. OnBackPressed, also run by the back
 * button, animates it out and only afterwards removes it from BackStack and the main page.
 * AddNewFeeCell, HighlightCell and GetUsedDescriptions all work over the rows in StackFees.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Common.Extensions;
using BravaLin.Models;
using BravaLin.Localization;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using ICSharpCode.SharpZipLib.Zip;
using System.Runtime.CompilerServices;

namespace BravaLin.Views.SiteDetails
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddNewFees : ContentView, IBackable
    {
        public AddNewFees()
        {
            InitializeComponent();

            LblPrice.Text = AppResources.Lbl_Price + ": " + WikiSettings.Currency;

            StackFees.Children.Add(new PopupNewFeeCell(this, 1));

            // At x = 1 the backdrop is 75% opaque black and the popup is fully opaque at scale 1,
            // having shrunk from 1.1.
            ViewMotion.Animate(this, "Appear", delegate (double x)
            {
                BackgroundColor = Color.FromRgba(0, 0, 0, x * 0.75);
                GrdPopup.Opacity = x;
                GrdPopup.Scale = MathEx.Lerp(1.1, 1, x, Easing.SinOut);
            }, 200, null);
        }

        // **** EVENTS ****
        void BtnBack_Clicked(object sender, EventArgs e)
        {
            OnBackPressed();
        }

        void BtnDone_Clicked(object sender, EventArgs e)
        {
        }

        // **** PUBLIC ****
        public void OnBackPressed()
        {
            ViewMotion.Animate(this, "Disappear", delegate (double x)
            {
                BackgroundColor = Color.FromRgba(0, 0, 0, 0.75 - (x * 0.75));
                GrdPopup.Opacity = 1 - x;
                GrdPopup.Scale = MathEx.Lerp(1, 0.9, x, Easing.SinIn);

            }, 200, delegate {
                // Removal sits in the completion callback, so the popup stays on screen until the
                // fade-out ends.
                BackStack.Remove(this);
                MainPageView.Current.RemovePopupView(this, true);
            });
        }

        public void AddNewFeeCell()
        {
            StackFees.Children.Add(new PopupNewFeeCell(this, 1));
        }

        public void HighlightCell(string text)
        {
            // The cast needs every child of StackFees to be a PopupNewFeeCell, or it throws
            // InvalidCastException.
            foreach (PopupNewFeeCell cell in StackFees.Children)
            {
                // The match ignores case, and every matching row shakes, not just the first.
                if (cell.description.ToLower() == text.ToLower())
                {
                    cell.ShakeCell();
                }
            }
        }

        public List<string> GetUsedDescriptions()
        {
            // Not using 'other' because not real
            List<string> used = new List<string>();
            foreach (PopupNewFeeCell cell in StackFees.Children)
            {
                // "Other" in any casing, such as "OTHER", is skipped. Other descriptions keep
                // their original casing.
                if (cell.description.ToLower() != "other")
                {
                    used.Add(cell.description);
                }
            }

            return used;
        }

        // **** HELPERS ****
        void ContentView_SizeChanged(object sender, EventArgs e)
        {
            // The width is capped at 450; a narrower view uses its full width.
            GrdPopup.WidthRequest = Math.Min(Width, 450);
        }

        public static int StringToPrice(string s)
        {
            // Walking backwards means removing a character never shifts an index still to be
            // visited.
            for (int i = s.Length - 1; i >= 0; i--)
            {
                char c = s[i];
                if (c < '0' || c > '9')
                {
                    if (c != '.')
                    {
                        s = s.Substring(0, i) + s.Substring(i + 1);
                    }
                }
            }
            // "$12.345" becomes "12.345". If that parses as 12.345, 1234.5 + 0.5 truncates to 1235
            // cents.
            return (int)(s.ToDouble() * 100 + 0.5);
        }
    }
}
