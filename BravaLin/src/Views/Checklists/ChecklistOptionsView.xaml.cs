/*
 * Shows a popup of options over a ChecklistView: paste a copied group, toggle hiding of checked
 * items, or email the list. The constructor registers the popup in BackStack. Show(true) animates
 * it in; Show(false) animates it out, drops it from BackStack and removes it from its parent when
 * the animation ends. Each button acts on the owning view or on static ChecklistView state, then
 * closes through OnBackPressed, which does nothing once closing has begun.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using BravaLin.Models.Checklists;
using BravaLin.Models.Core;
using static BravaLin.Models.Core.Navigation;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;

// https://stackoverflow.com/questions/43477062/how-to-create-a-backdrop-popup-view-on-xamarin-forms

namespace BravaLin.Views.Checklists
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChecklistOptionsView : ContentView, IBackable
    {
        /// <summary>
        /// Set once a hide starts, so repeated back presses or button taps cannot start a second
        /// close animation.
        /// </summary>
        private bool closing;

        private readonly ChecklistView view;
        private readonly Checklist list;

        public ChecklistOptionsView(ChecklistView view, Checklist list)
        {
            this.view = view;
            this.list = list;

            BackStack.Add(this);

            InitializeComponent();

            if (ChecklistView.Clipboard == null)
            {
                BtnPaste.IsVisible = false;
                // With no clipboard the paste button is hidden, and the popup's height shrinks by
                // that button's height so no empty gap remains.
                GrdPopup.HeightRequest -= BtnPaste.HeightRequest;
            }

            if (ChecklistView.HideChecked)
            {
                BtnHideChecked.Text = BravaLin.Localization.AppResources.Button_ShowCheckedItems;
            }
        }

        public void OnBackPressed()
        {
            if (!closing) { Show(false); }
        }

        public void Show(bool show)
        {
            const double pad = 0.5;
            // If progress x runs from 0 to 1, the fade uses only half of it: 0 to 0.5 when
            // showing, 0.5 to 1 when hiding, so a hide at x = 0.75 gives xx = 0.5.
            double fadeStart = show ? 0 : 1.0 - pad;
            const double distance = -64;
            double fadeEnd = fadeStart + pad;

            // Set before yStart is read, so showing slides from -64 up to 0 while hiding slides
            // from 0 to -64.
            GrdPopup.TranslationY = show ? distance : 0;

            var opacityStart = Opacity;
            var yStart = GrdPopup.TranslationY;

            ViewMotion.Animate(this, "Fade", (x) =>
            {
                double xx = MathEx.Clamp((x - fadeStart) / (fadeEnd - fadeStart), 0.0, 1.0);
                Opacity = MathEx.Lerp(opacityStart, show ? 1.0 : 0.0, xx, show ? Easing.SinOut : Easing.SinIn);
                BoxTop.Opacity = MathEx.Lerp(opacityStart, show ? 1.0 : 0.0, xx);
                BoxBottom.Opacity = MathEx.Lerp(opacityStart, show ? 1.0 : 0.0, xx);
                GrdPopup.TranslationY = MathEx.Lerp(yStart, show ? 0.0 : distance, x, show ? Easing.SpringOut : Easing.SpringIn);
            }, 400, () =>
            {
                // Only a hide removes the view, and only after the animation finishes.
                if (!show) { this.RemoveFromParent(); }
            });

            if (!show)
            {
                closing = true;
                BackStack.Remove(this);
            }
        }

        private void GrdBack_Clicked(object sender, EventArgs e)
        {
            OnBackPressed();
        }
        private void BtnPaste_Clicked(object sender, EventArgs e)
        {
            view.PasteGroup();
            OnBackPressed();
        }
        private void BtnHideChecked_Clicked(object sender, EventArgs e)
        {
            ChecklistView.HideChecked = !ChecklistView.HideChecked;
            view.RebuildList();
            OnBackPressed();
        }
        private void BtnEmail_Clicked(object sender, EventArgs e)
        {
            EmailList(true, false);
        }

        private void EmailList(bool all, bool asHtml)
        {
            string nl = asHtml ? "<br/>\n" : "\n\n";
            string email = list.NameCaps + nl;

            foreach (var group in list.Groups)
            {
                // Collapsed groups are skipped unless all is true; the email button passes true,
                // so it sends every group.
                if (!(all || !group.IsCollapsed)) { continue; }

                email += (asHtml ? " &nbsp; " : "   ") + (asHtml ? "<b>" + group.Name + "</b><br/>" : group.Name.ToUpper()) + "\n";

                for (int i = 0; i < group.Items.Count; i++)
                {
                    ListItem itm = group.Items[i];

                    // The last item in a group gets a closing branch and the others a continuing
                    // one; in HTML mode plain spaces are used instead.
                    string lineOfLife = (i + 1 < group.Items.Count) ? " ├─ " : " └─ ";
                    string tickOrCross = itm.IsChecked ? "✓ " : "·· ";
                    string nl3 = asHtml ? "<br/>\n" : "\n";

                    email += (asHtml ? " &nbsp; &nbsp; " : lineOfLife) + tickOrCross + itm.Name + nl3;
                }

                email += asHtml ? "<br/>\n" : "\n";
            }

            email = Encode.HtmlEncode(email).Replace("+", "%20");

            string subject = Encode.HtmlEncode(list.Name).Replace("+", "%20");

            // The mailto link has no recipient.
            Launcher.OpenUrl("mailto:?subject=" + subject + "&body=" + email);

            OnBackPressed();
        }
    }
}
