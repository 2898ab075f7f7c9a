/*
 * Shows a Site's personal note with an update button and a sync button, for Xamarin.Forms. When a
 * binding context arrives, the view applies the iOS left safe-zone inset once. It then enables or
 * greys out both buttons, depending on whether the user is banned from all sites or from this
 * site. Button taps require a non-guest user and pass the work to the enclosing SiteDetailsView.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Localization;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using BravaLin.Models.Sites;
using BravaLin.Models.AccountBans;

namespace BravaLin.Views.SiteDetails
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SitePersonalNoteView : ContentView
    {
        /// <summary>
        /// Makes sure the safe-zone inset is applied only on the first non-null binding context,
        /// not on every later context change.
        /// </summary>
        bool safeZoneSet = false;

        public SitePersonalNoteView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only on iOS does this shift the header and note label right by the safe zone's left
        /// inset; other platforms keep their margins. It is also called directly with null
        /// arguments, so it must not rely on sender or e.
        /// </summary>
        void Current_SizeChanged(object sender, EventArgs e)
        {
            if (Device.RuntimePlatform == Device.iOS)
            {
                var safeZone = Display.GetSafeZone();
                CtrlHeader.Margin = new Thickness(safeZone.Left, 0.0, 0.0, 0.0);
                LblPersonalNote.Margin = new Thickness(safeZone.Left, 0.0, 0.0, 0.0);
            }
        }

        void ContentView_BindingContextChanged(object sender, EventArgs e)
        {
            if (BindingContext != null)
            {
                if (!safeZoneSet)
                {
                    Current_SizeChanged(null, null);
                    safeZoneSet = true;
                }
            }

            // Runs on every context change, including a null context, where the pattern match in
            // CheckSiteBan fails and the buttons are enabled.
            CheckSiteBan();
        }

        void BtnUpdatePersonalNote_Clicked(object sender, EventArgs e)
        {
            Site site = BindingContext as Site;
            if (site != null)
            {
                // EnsureNotGuestUser receives a callback that re-invokes this handler with the
                // same arguments; a false result ends the click here.
                if (!User.EnsureNotGuestUser(() => { BtnUpdatePersonalNote_Clicked(sender, e); })) return;

                ViewFunctions.GetParentView<SiteDetailsView>(this).UpdatePersonalNote(site);
            }
        }

        void BtnSyncPersonalNote_Clicked(object sender, EventArgs e)
        {
            Site site = BindingContext as Site;
            if (site != null)
            {
                if (!User.EnsureNotGuestUser(() => { BtnSyncPersonalNote_Clicked(sender, e); })) return;

                // The sync button itself is handed to the parent view along with the site.
                ViewFunctions.GetParentView<SiteDetailsView>(this).SyncPersonalNotes(BtnSyncPersonalNote, site);
            }
        }

        void CheckSiteBan()
        {
            // Bans only count once AccountUserBan.IsSync() is true; until then, and for a non-Site
            // context, both buttons stay enabled.
            if (BindingContext is Site site && AccountUserBan.IsSync() && (AccountUserBan.IsBannedFromAllSites || AccountSiteBan.IsBanFromASite(site.Id)))
            {
                SetBtnsEnabled(false);
            }
            else
            {
                SetBtnsEnabled(true);
            }
        }

        void SetBtnsEnabled(bool isEnabled)
        {
            BtnSyncPersonalNote.IsEnabled = isEnabled;
            BtnUpdatePersonalNote.IsEnabled = isEnabled;

            // Enabled buttons are blue at full opacity; disabled ones are grey at 0.8 opacity.
            if (isEnabled)
            {
                BtnSyncPersonalNote.Opacity = 1.0;
                BtnSyncPersonalNoteBoxView.Color = WikiColor.Blue;
                BtnUpdatePersonalNote.Opacity = 1.0;
                BtnUpdatePersonalNote.BorderColor = WikiColor.Blue;
                BtnUpdatePersonalNote.TextColor = WikiColor.Blue;
                if (Device.RuntimePlatform == Device.Android)
                {
                    BtnUpdatePersonalNote.BackgroundColor = Color.Transparent;
                }
            }
            else
            {
                BtnSyncPersonalNote.Opacity = 0.8;
                BtnSyncPersonalNoteBoxView.Color = WikiColor.Gray;
                BtnUpdatePersonalNote.Opacity = 0.8;
                BtnUpdatePersonalNote.BorderColor = WikiColor.Gray;
                BtnUpdatePersonalNote.TextColor = WikiColor.Gray;
                if (Device.RuntimePlatform == Device.Android)
                {
                    BtnUpdatePersonalNote.BackgroundColor = Color.Transparent;
                }
            }
        }
    }
}
