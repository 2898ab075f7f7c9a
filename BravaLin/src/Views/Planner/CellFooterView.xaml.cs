/*
 * Footer strip for a planner cell; its add button, for non-guest users, shows a three-item picker
 * and asks the current planner view to create the chosen entry type next to this cell's entry.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Common.Enums;
using BravaLin.Localization;
using BravaLin.Models.Planner;
using BravaLin.Models.Wiki;
using BravaLin.ViewModels;
using BravaLin.Views.Core;

namespace BravaLin.Views.Planner
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CellFooterView : ContentView
    {
        public const double ViewHeight = 50.0;
        /// <summary>
        /// Zero on three sides and ViewHeight (50) at the bottom.
        /// </summary>
        public static Thickness BodyMargin = new Thickness(0.0, 0.0, 0.0, CellFooterView.ViewHeight);

        public CellFooterView()
        {
            InitializeComponent();
        }

        private void BtnAddEntry_Clicked(object sender, EventArgs e)
        {
            if (!User.EnsureNotGuestUser())
                return;

            var optionsView = new OptionsView();
            optionsView.SetArrowPreference(ArrowDirection.Right, sender as ButtonGrid, 230.0);

            // The list order matters: picked index 0, 1 and 2 map to Place, Note and Divider
            // below, so the Header label creates a Divider entry.
            var items = new List<string>()
            {
                AppResources.Button_Place,
                AppResources.Button_Note,
                AppResources.Button_Header
            };

            optionsView.Show(AppResources.PopupBox_Title_AddNew, items, (o, which) =>
            {
                // An index of -1 is treated as no choice, so nothing is created.
                if (which == -1)
                    return;

                // BindingContext must be a TripEntryViewModel here, otherwise the cast yields null
                // and reading Entry throws.
                TripEntry anchor = (BindingContext as TripEntryViewModel).Entry;

                // With no current planner view, the null-conditional call skips creation silently.
                if (which == 0)
                    TripPlannerView.Current?.NewEntry(TripEntryType.Place, anchor);
                else if (which == 1)
                    TripPlannerView.Current?.NewEntry(TripEntryType.Note, anchor);
                else if (which == 2)
                    TripPlannerView.Current?.NewEntry(TripEntryType.Divider, anchor);
            });
        }
    }
}
