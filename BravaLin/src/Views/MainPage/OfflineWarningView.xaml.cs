/*
 * Shows a dismissable offline-warning banner whose text puts the lowercased content into a
 * localized message. The banner slides in shortly after construction and slides out, then removes
 * itself, when closed. The don't-warn button saves a setting and then closes the same way.
 */
using System;
using BravaLin.Models.Core;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.MainPage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OfflineWarningView : ContentView
    {
        public OfflineWarningView(string content)
        {
            InitializeComponent();
            // A null content throws here, because ToLower is called on it.
            LblLabel.Text = string.Format(Localization.AppResources.MainPage_OfflineWarningView_OfflineMessage, content.ToLower());

            TaskEx.DelayRun(100, () => { Show(); });
        }

        public void Show()
        {
            // Slides the grid from Height - 20 up to 0 over 250 ms. For example, a 60-unit grid
            // starts at offset 40.
            new ViewMotion.MyAnimation(x => GrdWarning.TranslationY = x, GrdWarning.Height - 20, 0).Commit(GrdWarning, "Show", ViewMotion.FrameRate, 250, Easing.SpringOut);
        }

        private void BtnClose_Clicked(object sender, EventArgs e)
        {
            // Reverses the show slide, and the view is removed from its parent only in the finish
            // callback.
            new ViewMotion.MyAnimation(x => GrdWarning.TranslationY = x, 0, GrdWarning.Height - 20).Commit(GrdWarning, "Hide", ViewMotion.FrameRate, 250, Easing.SpringIn, () => { ViewFunctions.RemoveFromParent(this); });
        }

        private void BtnDontWarn_Clicked(object sender, EventArgs e)
        {
            Settings.Set("hideOfflineWarning", true);
            Settings.Commit();
            // The close handler ignores both of its arguments, so passing nulls is enough.
            BtnClose_Clicked(null, null);
        }

        public void UpdateText(string content)
        {
            // Uses the same format and lowercasing as the constructor.
            LblLabel.Text = string.Format(Localization.AppResources.MainPage_OfflineWarningView_OfflineMessage, content.ToLower());
        }
    }
}
