/*
 * Two toggles control whether only favourite sites are shown and whether disliked sites are
 * displayed. The constructor seeds both toggles from the static Filters flags, then runs each
 * change handler so the caption text matches the restored state. Each handler rewrites its caption
 * and asks the enclosing FiltersPageView to re-apply filters. Callers read the result through
 * State (the applied checks) or IsChecked (the getters).
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using BravaLin.Localization;

namespace BravaLin.Views.FiltersPage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FavouriteFilter : ContentView
    {
        public FavouriteFilter()
        {
            InitializeComponent();
            LblTitle.Text = WikiWords.Get("Favourites");


            // A true flag maps to state 1 and false to 0; calling the handler directly sets the
            // caption without waiting for a toggle event.
            TglFavs.State = Filters.favourites ? 1 : 0;
            TglFavs_Changed();

            TglDislikes.State = Filters.dislikes ? 1 : 0;
            TglDislikes_Changed();
        }

        private void ContentView_SizeChanged(object sender, EventArgs e)
        {

        }

        public bool GetToggle()
        {
            return TglFavs.IsChecked;
        }

        public bool GetDislikeToggle()
        {
            return TglDislikes.IsChecked;
        }

        void TglFavs_Changed()
        {
            if (TglFavs.State == 0)
            {
                LblCaption.Text = AppResources.FiltersPage_FavouriteFilter_ShowingAllSites;
            }
            else
            {
                LblCaption.Text = string.Format(AppResources.FiltersPage_FavouriteFilter_ShowingFavouriteSites, WikiWords.Get("favourite"));
            }

            // If no enclosing FiltersPageView is found, the caption still updates but the change
            // is not reported.
            FiltersPageView parentView = ViewFunctions.GetParentView<FiltersPageView>(this);
            if (parentView != null)
            {
                parentView.FiltersChanged();
            }
        }

        /// <summary>
        /// Only state 1 counts as applied; any other state returns false.
        /// </summary>
        public bool CheckIfApplied()
        {
            if (TglFavs.State == 1)
            {
                return true;
            }
            return false;
        }

        public bool CheckIfDislikedApplied()
        {
            if (TglDislikes.State == 1)
            {
                return true;
            }
            return false;
        }

        void LblCaption_Clicked(object sender, EventArgs e)
        {
            // Tapping the caption flips the favourites toggle, so the label works as a second tap
            // target.
            TglFavs.ToggleState(true);
        }

        void LblDislikeCaption_Clicked(object sender, EventArgs e)
        {
            TglDislikes.ToggleState(true);
        }

        void TglDislikes_Changed()
        {
            if (TglDislikes.State == 0) // Disliked sites are hidden
            {
                LblDislikeCaption.Text = AppResources.FiltersPage_FavouriteFilter_HideDisliked;
            }
            else
            {
                LblDislikeCaption.Text = AppResources.FiltersPage_FavouriteFilter_DiplayDisliked;
            }

            FiltersPageView parentView = ViewFunctions.GetParentView<FiltersPageView>(this);
            if (parentView != null)
            {
                parentView.FiltersChanged();
            }
        }

        public void Reset()
        {
            // State 0 on both toggles matches the show-all-sites and hide-disliked captions.
            TglFavs.State = 0;
            TglDislikes.State = 0;
        }
    }
}
